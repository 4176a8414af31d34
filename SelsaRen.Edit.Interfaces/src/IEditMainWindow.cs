/*
 * Lets add-ins open a new query window on a given connection.
 */
namespace SelsaRen.Edit.Interfaces
{
	public interface IEditMainWindow
	{
		IEditQueryWindow CreateQueryWindow(EditConnectionInfo connectionInfo);
	}
}
