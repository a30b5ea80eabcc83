using System;
using System.IO;
using ObveZa.Update.Properties;
using Xunit;

public class SettingsTests
{
    // Main saves the settings as its last step: an address that was not read in a first run must survive it.
    [Fact]
    public void UnreadAddressSurvivesSave()
    {
        foreach (string file in Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "user.config", SearchOption.AllDirectories))
            if (file.Contains("ObveZa.Update.Tests"))
                File.Delete(file);
        Settings settings = new Settings { StartedTwice = true };
        settings.Save();
        settings.Reload();
        Assert.Equal("http://127.0.0.1:8002/updates.xml", settings.UpdateUrl);
    }
}
