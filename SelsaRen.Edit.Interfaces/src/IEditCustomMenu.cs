/*
 * Add-in contract: the host calls MenuClicked when the add-in's menu is clicked.
 */
namespace SelsaRen.Edit.Interfaces
{
	public interface IEditCustomMenu
	{
		void MenuClicked(EditApplication sender, CustomMenuEventArgs e);
	}
}
