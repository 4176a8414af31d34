namespace SelsaRen.Edit.Interfaces
{
	/// <summary>
	/// What the editor does with the returned SQL; NewWindow, the default, opens a new window.
	/// </summary>
	public enum CustomMenuOpenAction
	{
		NewWindow,
		NewWindowAndExecute,
		PasteInWindow,
		None,
		Execute
	}
}
