/*
 * Editor window whose text add-ins can read, replace and execute.
 */
namespace SelsaRen.Edit.Interfaces
{
	public interface IEditQueryWindow
	{
		string Query { get; set; }

		void ExecuteQuery();
	}
}
