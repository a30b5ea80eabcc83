using System;
using System.IO;
using ObveZa.FutureCentralControl.Properties;
using Xunit;

public class SettingsTests
{
    // WindowState.Main saves the settings as its last step: the update server, not read in a
    // first run, must survive it.
    [Fact]
    public void UnreadAddressSurvivesSave()
    {
        foreach (string file in Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "user.config", SearchOption.AllDirectories))
            if (file.Contains("ObveZa.FutureCentralControl.Tests"))
                File.Delete(file);
        Settings settings = new Settings { StartedTwice = true };
        settings.Save();
        settings.Reload();
        Assert.Equal("http://127.0.0.1:8003/update", settings.UpdateServer);
    }
}
