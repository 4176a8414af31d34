/*
 * Sent to add-ins as the click's sender, giving them the host's main window.
 */
namespace SelsaRen.Edit.Interfaces
{
	public class EditApplication
	{
		private IEditMainWindow mainWindow;

		public EditApplication(IEditMainWindow mainWindow)
		{
			this.mainWindow = mainWindow;
		}

		public IEditMainWindow MainWindow
		{
			get
			{
				return mainWindow;
			}
		}
	}
}
