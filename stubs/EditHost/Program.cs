// Stand-in for the SQL editor that hosts the add-ins: it clicks one sample menu and prints what the
// add-in returned. It reaches no database; its query windows only print what they run.
using System;
using SelsaRen.Edit.Interfaces;

Type type = args.Length < 2 ? null : typeof(EditSamples.None).Assembly.GetType("EditSamples." + args[0]);
if (type == null)
{
    Console.Error.WriteLine("usage: EditHost <menu class> <object name> [text of the current query window]");
    return 2;
}
var current = new QueryWindow { Query = args.Length > 2 ? args[2] : "" };
var e = new CustomMenuEventArgs(args[1], new EditConnectionInfo(), current);
((IEditCustomMenu)Activator.CreateInstance(type)).MenuClicked(new EditApplication(new MainWindow()), e);
Console.WriteLine("Action: " + e.ReturnAction.Action);
Console.WriteLine("SQL: " + e.ReturnAction.SQL);
Console.WriteLine("Current window: " + current.Query);
return 0;

class QueryWindow : IEditQueryWindow
{
    public string Query { get; set; }

    public void ExecuteQuery()
    {
        Console.WriteLine("Executed: " + Query);
    }
}

class MainWindow : IEditMainWindow
{
    public IEditQueryWindow CreateQueryWindow(EditConnectionInfo connectionInfo)
    {
        Console.WriteLine("Opened a new query window on the same connection");
        return new QueryWindow();
    }
}
