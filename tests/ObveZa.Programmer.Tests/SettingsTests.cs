using System;
using System.IO;
using ObveZa.Programmer.Properties;
using Xunit;

public class SettingsTests
{
    // AppStartup.Main saves the settings as its last step: the update check address, not read in a
    // first run, must survive it.
    [Fact]
    public void UnreadAddressSurvivesSave()
    {
        foreach (string file in Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "user.config", SearchOption.AllDirectories))
            if (file.Contains("ObveZa.Programmer.Tests"))
                File.Delete(file);
        Settings settings = new Settings { StartedTwice = true };
        settings.Save();
        settings.Reload();
        Assert.Equal("http://127.0.0.1:8004/update", settings.UpdateCheckUrl);
    }
}
