/*
 * Tests local storage driven from Lua: each test hands a Lua function a database path inside its
 * own temporary folder and checks the values it returns, with Lua numbers arriving as doubles.
 */
using System;
using System.IO;
using Xunit;

// Local storage from Lua, on database files in a temp folder of each test.
public class StorageTests : StartedTest, IDisposable
{
    /// <summary>
    /// The GUID in "N" format is 32 hex digits, so every instance, and so every test, gets a folder
    /// that no other test shares.
    /// </summary>
    readonly string folder = Path.Combine(Path.GetTempPath(), "storage-" + Guid.NewGuid().ToString("N"));

    public StorageTests() : base("Storage")
    {
        Directory.CreateDirectory(folder);
    }

    /// <summary>
    /// Because the class lists IDisposable itself, the interface maps to this method even though it
    /// hides the base one; base.Dispose runs first, then the folder is deleted with everything in
    /// it.
    /// </summary>
    public new void Dispose()
    {
        base.Dispose();
        Directory.Delete(folder, true);
    }

    [Fact]
    public void RowsGoInComeBackAndChange()
    {
        Assert.Equal(new object[] { 0.0, 2.0, 2.0, 1.0, "ann", 4.0, 1.0, 1.0, 1.0, "bob", 10.0 },
            Call("StoreRows", Path.Combine(folder, "new.db")));
    }

    [Fact]
    public void AValueHoldingAQuoteIsStoredAsItIs()
    {
        Assert.Equal("it's \"x\"'); --it's \"x\"'); --", Call("StoreQuote", Path.Combine(folder, "quote.db"), "it's \"x\"'); --")[0]);
    }

    [Fact]
    public void OpenOnAPathThatCannotBeADatabaseRaisesTheFailureEvent()
    {
        string text = Path.Combine(folder, "text.db");
        File.WriteAllText(text, "These words are not an SQLite database, not even its header.");
        object[] r = Call("OpenFails", text);
        Assert.Equal(false, r[0]);
        Assert.Contains("Can not open local storage", (string)r[1]);
        // The folder itself is a second path that cannot be opened as a database.
        Assert.Equal(false, Call("OpenFails", folder)[0]);
    }

    [Fact]
    public void ACallBeforeOpenFails()
    {
        object[] r = Call("QueryBeforeOpen");
        Assert.Equal(false, r[0]);
        Assert.Contains("Local storage is not open.", (string)r[1]);
    }
}
