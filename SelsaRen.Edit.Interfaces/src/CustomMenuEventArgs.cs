/*
 * Carries one custom-menu click to an add-in. It holds the clicked object's name, its connection
 * and the current query window, all read-only, and the add-in replies through ReturnAction.
 */
using System;

namespace SelsaRen.Edit.Interfaces
{
	public class CustomMenuEventArgs : EventArgs
	{
		private string obj;
		private EditConnectionInfo connectionInfo;
		private IEditQueryWindow queryWindow;
		/// <summary>
		/// Created up front, so ReturnAction is never null; left unset, it means NewWindow with
		/// null SQL.
		/// </summary>
		private CustomMenuReturnAction returnAction = new CustomMenuReturnAction();

		public CustomMenuEventArgs(string obj, EditConnectionInfo connectionInfo, IEditQueryWindow queryWindow)
		{
			this.obj = obj;
			this.connectionInfo = connectionInfo;
			this.queryWindow = queryWindow;
		}

		/// <summary>
		/// The clicked object's name.
		/// </summary>
		public string Object
		{
			get
			{
				return obj;
			}
		}

		public EditConnectionInfo ConnectionInfo
		{
			get
			{
				return connectionInfo;
			}
		}

		public IEditQueryWindow QueryWindow
		{
			get
			{
				return queryWindow;
			}
		}

		public CustomMenuReturnAction ReturnAction
		{
			get
			{
				return returnAction;
			}
		}
	}
}
