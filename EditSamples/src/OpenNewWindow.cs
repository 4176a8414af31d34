using System;
using SelsaRen.Edit.Interfaces;

namespace EditSamples
{
    /// <summary>
    /// Demonstrates how to do context menus opening inside the new window.
    /// </summary>
    public class OpenNewWindow : IEditCustomMenu
    {
        public void MenuClicked(EditApplication sender, CustomMenuEventArgs e)
        {
            // Action tells the editor what to do with SQL after this returns; here it opens a new
            // window holding that text.
            e.ReturnAction.Action = CustomMenuOpenAction.NewWindow;
            // The object name is appended exactly as the menu supplies it, with no quoting added,
            // so the editor receives e.g. "select * from orders".
            e.ReturnAction.SQL = "select * from " + e.Object;
        }
    }
    /// <summary>
    /// Demonstrates how to do context menus opening inside the new window and execute.
    /// </summary>
    public class OpenNewWindowAndExecute : IEditCustomMenu
    {
        public void MenuClicked(EditApplication sender, CustomMenuEventArgs e)
        {
            // Same select as OpenNewWindow, but the editor also runs it in the new window.
            e.ReturnAction.Action = CustomMenuOpenAction.NewWindowAndExecute;
            e.ReturnAction.SQL = "select * from " + e.Object;
        }
    }
    /// <summary>
    /// Demonstrates how to do context menus opening inside the current window.
    /// </summary>
    public class PasteInWindow : IEditCustomMenu
    {
        public void MenuClicked(EditApplication sender, CustomMenuEventArgs e)
        {
            // The select goes into the window the menu was invoked from instead of a new one.
            e.ReturnAction.Action = CustomMenuOpenAction.PasteInWindow;
            e.ReturnAction.SQL = "select * from " + e.Object;
        }
    }
    /// <summary>
    /// Demonstrates how to do context menus action without any open of window (maybe to perform some other action).
    /// </summary>
    public class None : IEditCustomMenu
    {
        public void MenuClicked(EditApplication sender, CustomMenuEventArgs e)
        {
            // No SQL is set, because with None the editor opens and runs nothing.
            e.ReturnAction.Action = CustomMenuOpenAction.None;
        }
    }

    /// <summary>
    /// Demonstrates how to execute SQL queries
    /// </summary>
    public class Execute : IEditCustomMenu
    {
        public void MenuClicked(EditApplication sender, CustomMenuEventArgs e)
        {
            e.ReturnAction.Action = CustomMenuOpenAction.Execute;
            // The script is run as is, so a second click fails once pexec_addin_create already
            // exists in the database.
            e.ReturnAction.SQL = "create procedure pexec_addin_create\r\nas\r\nselect 1";
        }
    }
    /// <summary>
    /// Demonstrates how to open new window
    /// </summary>
    public class OpenNewWindow2 : IEditCustomMenu
    {
        /// <summary>
        /// The new window reuses the invoking connection, so the fixed query runs against that same
        /// database.
        /// </summary>
        public void MenuClicked(EditApplication sender, CustomMenuEventArgs e)
        {
            //we need from this to return value as none - no open of window from actual functionality returned by default
            e.ReturnAction.Action = CustomMenuOpenAction.None;

            //just use this function with the same connection
            IEditQueryWindow queryWindow = sender.MainWindow.CreateQueryWindow(e.ConnectionInfo);
            //simulation of that we opena new window and adding a query
            queryWindow.Query = "-- comment\r\nselect * from orders";
            //Additionaly we can also execute the query
            queryWindow.ExecuteQuery();

        }
    }

    /// <summary>
    /// Demonstrates how to change current window
    /// </summary>
    public class QueryWindowLowerCase : IEditCustomMenu
    {
        /// <summary>
        /// Lowercases the whole text, string literals and quoted names included, and sets Action to
        /// None so the editor opens nothing else.
        /// </summary>
        public void MenuClicked(EditApplication sender, CustomMenuEventArgs e)
        {
            //we need from this to return value as none - no open of window from actual functionality returned by default
            e.ReturnAction.Action = CustomMenuOpenAction.None;

            //just update this windows sql queries text
            e.QueryWindow.Query = e.QueryWindow.Query.ToLower();
        }
    }
}
