/*
 * Tests the sample add-ins by clicking each one with fake windows and checking either its reply or
 * what it did to the windows. Click builds the event args, invokes MenuClicked and returns the
 * args, so ReturnAction can be read afterwards. A final test covers the connection collection's
 * index-based add and remove.
 */
using System;
using EditSamples;
using SelsaRen.Edit.Interfaces;
using Xunit;

public class EditSamplesTests
{
    /// <summary>
    /// Counts ExecuteQuery calls instead of running anything, so a test can check that a query ran
    /// exactly once.
    /// </summary>
    class QueryWindow : IEditQueryWindow
    {
        public string Query { get; set; }
        public int Executed;

        public void ExecuteQuery()
        {
            Executed++;
        }
    }

    /// <summary>
    /// Records the connection it was asked for and always returns the same prebuilt window, so a
    /// test can inspect what the add-in wrote to it.
    /// </summary>
    class MainWindow : IEditMainWindow
    {
        public EditConnectionInfo Connection;
        public QueryWindow Created = new QueryWindow();

        public IEditQueryWindow CreateQueryWindow(EditConnectionInfo connectionInfo)
        {
            Connection = connectionInfo;
            return Created;
        }
    }

    static CustomMenuEventArgs Click(IEditCustomMenu menu, MainWindow main, QueryWindow current)
    {
        var e = new CustomMenuEventArgs("orders", new EditConnectionInfo(), current);
        menu.MenuClicked(new EditApplication(main), e);
        return e;
    }

    /// <summary>
    /// The None row expects SQL to stay null, its unset default, while the other rows expect the
    /// add-in's SQL text.
    /// </summary>
    [Theory]
    [InlineData(typeof(OpenNewWindow), CustomMenuOpenAction.NewWindow, "select * from orders")]
    [InlineData(typeof(OpenNewWindowAndExecute), CustomMenuOpenAction.NewWindowAndExecute, "select * from orders")]
    [InlineData(typeof(PasteInWindow), CustomMenuOpenAction.PasteInWindow, "select * from orders")]
    [InlineData(typeof(None), CustomMenuOpenAction.None, null)]
    [InlineData(typeof(Execute), CustomMenuOpenAction.Execute, "create procedure pexec_addin_create\r\nas\r\nselect 1")]
    public void MenuReturnsActionAndSql(Type menu, CustomMenuOpenAction action, string sql)
    {
        var e = Click((IEditCustomMenu)Activator.CreateInstance(menu), new MainWindow(), new QueryWindow());
        Assert.Equal(action, e.ReturnAction.Action);
        Assert.Equal(sql, e.ReturnAction.SQL);
    }

    [Fact]
    public void OpenNewWindow2ExecutesQueryInNewWindowOnSameConnection()
    {
        var main = new MainWindow();
        var e = Click(new OpenNewWindow2(), main, new QueryWindow());
        Assert.Equal(CustomMenuOpenAction.None, e.ReturnAction.Action);
        // Same instance, not just equal: the new window must reuse the clicked connection.
        Assert.Same(e.ConnectionInfo, main.Connection);
        Assert.Equal("-- comment\r\nselect * from orders", main.Created.Query);
        Assert.Equal(1, main.Created.Executed);
    }

    [Fact]
    public void QueryWindowLowerCaseLowersCurrentWindow()
    {
        var current = new QueryWindow { Query = "SELECT Name FROM Customers" };
        var e = Click(new QueryWindowLowerCase(), new MainWindow(), current);
        Assert.Equal(CustomMenuOpenAction.None, e.ReturnAction.Action);
        Assert.Equal("select name from customers", current.Query);
    }

    [Fact]
    public void CollectionAddsReadsAndRemoves()
    {
        var list = new EditConnectionInfoCollection();
        var a = new EditConnectionInfo();
        var b = new EditConnectionInfo();
        Assert.Equal(0, list.Add(a));
        Assert.Equal(1, list.Add(b));
        Assert.Same(b, list[1]);
        list.RemoveAt(0);
        Assert.Same(b, list[0]);
        // a was already removed, so removing it again is expected to throw rather than do nothing.
        Assert.Throws<ArgumentException>(() => list.Remove(a));
        list.Remove(b);
        Assert.Empty(list);
    }
}
