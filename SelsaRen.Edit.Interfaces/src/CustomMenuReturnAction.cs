/*
 * An add-in's reply to a click: what the editor should do (Action) and the SQL to use.
 */
namespace SelsaRen.Edit.Interfaces
{
	public class CustomMenuReturnAction
	{
		private CustomMenuOpenAction action;
		private string sql;

		public CustomMenuOpenAction Action
		{
			get
			{
				return action;
			}
			set
			{
				action = value;
			}
		}

		public string SQL
		{
			get
			{
				return sql;
			}
			set
			{
				sql = value;
			}
		}
	}
}
