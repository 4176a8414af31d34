/*
 * Has no members; tests pass it through and compare it by reference.
 */
namespace SelsaRen.Edit.Interfaces
{
	public class EditConnectionInfo
	{
	}
}
