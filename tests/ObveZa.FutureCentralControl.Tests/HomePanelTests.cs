using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class HomePanelTests
{
    static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    [Fact]
    public void DccListFileLoadsWithCvs7And8Unchecked()
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, "1;3\n7;0\nx;1\n29;6\n2000;1\n");
        using (MainForm form = new MainForm())
        using (HomePanel panel = new HomePanel(form))
        {
            typeof(HomePanel).GetMethod("LoadDccFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { path });

            ListView list = Field<ListView>(panel, "lsvDcc");
            Assert.Equal(3, list.Items.Count);
            Assert.Equal(2, list.CheckedItems.Count);
            Assert.False(list.Items[1].Checked);
            Assert.Equal(CheckState.Indeterminate, Field<CheckBox>(panel, "chkDccCheckAll").CheckState);
        }
        File.Delete(path);
    }
}
