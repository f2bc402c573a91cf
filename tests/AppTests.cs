/*
 * Checks AppList indexing, lookup and copying, and that AppListStorage keeps every AppData field
 * through a file, overwrites that file on save and keeps its list when a load fails.
 */
using System.IO;
using SPackInstaller;
using Xunit;

public class AppTests
{
    /// <summary>
    /// Builds a storage with one app per name, deriving the other fields from the name; repeated
    /// names are added again.
    /// </summary>
    static AppListStorage Storage(params string[] names)
    {
        AppListStorage storage = new AppListStorage();
        foreach(string name in names)
            storage.ListData.Add(new AppData(name + ".png", name, "http://" + name, name + " text", "1.0"));
        return storage;
    }

    [Fact]
    public void ListAddsFindsAndCopies()
    {
        AppList list = Storage("Editor", "Player", "Editor").ListData;
        Assert.Equal(3, list.Count);
        Assert.Equal("Player", list[1].AppName);
        Assert.True(list.Contains("Player"));
        Assert.False(list.Contains("player"));
        // Find gives the first matching index, so the second Editor at 2 still yields 0, and a
        // name differing in case gives -1.
        Assert.Equal(0, list.Find("Editor"));
        Assert.Equal(-1, list.Find("editor"));
        AppData[] copy = new AppData[4];
        // Copying from index 1 shifts entries by one: copy[0] stays null and list[2] lands in
        // copy[3] as the same object.
        list.CopyTo(copy, 1);
        Assert.Null(copy[0]);
        Assert.Same(list[2], copy[3]);
    }

    [Fact]
    public void SaveAndLoadKeepFieldsAndReplaceTheFile()
    {
        string file = Path.GetTempFileName();
        Storage("Editor", "Player", "Viewer").SaveSettings(file);
        // This two-app save must replace the three-app file, so the load sees 2.
        Storage("Editor", "Player").SaveSettings(file);
        AppListStorage loaded = new AppListStorage();
        loaded.LoadSettings(file);
        Assert.Equal(2, loaded.ListData.Count);
        AppData app = loaded.ListData[1];
        // Fields the helper never sets load back as empty strings.
        Assert.Equal(new[] { "Player.png", "Player", "http://Player", "Player text", "1.0", "", "", "", "" },
            new[] { app.AppImagePath, app.AppName, app.AppURL, app.AppDescr, app.AppVersion,
                    app.AppDescrURL, app.AppVersionInstalled, app.AppHomePage, app.Category });
    }

    [Fact]
    public void LoadThrowsOnMissingFileAndReplacesTheList()
    {
        string file = Path.GetTempFileName();
        Storage("Player").SaveSettings(file);
        AppListStorage storage = Storage("Editor");
        AppList before = storage.ListData;
        Assert.Throws<FileNotFoundException>(() => storage.LoadSettings(file + ".missing"));
        Assert.Same(before, storage.ListData);
        storage.LoadSettings(file);
        Assert.Equal(1, storage.ListData.Count);
        Assert.Equal("Player", storage.ListData[0].AppName);
    }
}
