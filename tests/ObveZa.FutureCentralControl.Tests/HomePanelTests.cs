using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static Ui;

/// <summary>
/// The decoder programming page against the stand-in command station.
/// </summary>
public class HomePanelTests : IClassFixture<StationFixture>
{
    static void Click(HomePanel panel, string handler)
    {
        Call(panel, handler, panel, EventArgs.Empty);
    }

    static decimal Value(HomePanel panel, string name)
    {
        return Field<NumericUpDown>(panel, name).Value;
    }

    static void Set(HomePanel panel, string name, decimal value)
    {
        Field<NumericUpDown>(panel, name).Value = value;
    }

    static void Run(Action<MainForm, HomePanel> job)
    {
        using (MainForm form = Connected())
        {
            Call(form, "ShowHomePanelClicked", form, EventArgs.Empty);
            job(form, Field<HomePanel>(form, "homePanel"));
        }
    }

    [Fact]
    public void DccCvWrittenOnTheProgrammingTrackReadsBack()
    {
        Run((form, panel) =>
        {
            Set(panel, "nudDccCv", 5);
            Set(panel, "nudDccValue", 77);
            Click(panel, "WriteDccItemClick");
            Idle(form);
            Set(panel, "nudDccValue", 0);
            Click(panel, "ReadDccItemClick");
            Idle(form);
            Assert.Equal(77, Value(panel, "nudDccValue"));
        });
    }

    [Fact]
    public void DccCvWrittenOnTheMainTrackReadsBackThroughTheReadbackChannel()
    {
        Run((form, panel) =>
        {
            Field<CheckBox>(panel, "chkDccMainTrack").Checked = true;
            Set(panel, "nudDccMainTrackAddress", 3);
            Set(panel, "nudDccCv", 6);
            Set(panel, "nudDccValue", 55);
            Click(panel, "WriteDccItemClick");
            Idle(form);
            Set(panel, "nudDccValue", 0);
            Click(panel, "ReadDccItemClick");
            Idle(form);
            Assert.Equal(55, Value(panel, "nudDccValue"));
        });
    }

    [Fact]
    public void CheckedDccListRowsAreWrittenAndUncheckedOnceConfirmed()
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, "3;20\n7;0\n30;9\n");
        Run((form, panel) =>
        {
            Call(panel, "LoadDccFile", path);
            Click(panel, "WriteDccListClick");
            Idle(form);
            Assert.Empty(Field<ListView>(panel, "lsvDcc").CheckedItems);
            Set(panel, "nudDccCv", 30);
            Click(panel, "ReadDccItemClick");
            Idle(form);
            Assert.Equal(9, Value(panel, "nudDccValue"));
        });
        File.Delete(path);
    }

    [Fact]
    public void DccLongAddressIsWrittenToCvs17And18AndReadBack()
    {
        Run((form, panel) =>
        {
            Set(panel, "nudDccLongAddress", 1234);
            Field<RadioButton>(panel, "rdbDccLongAddress").Checked = true;
            Click(panel, "WriteDccAddressClick");
            Idle(form);
            Set(panel, "nudDccLongAddress", 1);
            Field<RadioButton>(panel, "rdbDccShortAddress").Checked = true;
            Click(panel, "ReadDccAddressClick");
            Idle(form);
            Assert.Equal(1234, Value(panel, "nudDccLongAddress"));
            Assert.True(Field<RadioButton>(panel, "rdbDccLongAddress").Checked);
        });
    }

    [Fact]
    public void Sx2AddressIsSplitIntoParameters1And2AndReadBack()
    {
        Run((form, panel) =>
        {
            Set(panel, "nudSx2paAddress", 1234);
            Click(panel, "WriteSx2paAddressClick");
            Idle(form);
            Set(panel, "nudSx2paAddress", 1001);
            Click(panel, "ReadSx2paAddressClick");
            Idle(form);
            Assert.Equal(1234, Value(panel, "nudSx2paAddress"));
        });
    }

    [Fact]
    public void Sx1SettingsAndOptionsAreWrittenAndReadBack()
    {
        Run((form, panel) =>
        {
            Set(panel, "nudSettingsValue", 42);
            Set(panel, "nudSettingsMiddle", 5);
            Set(panel, "nudOptionsLevel", 2);
            Click(panel, "WriteDecoderSettingsClick");
            Click(panel, "WriteDecoderOptionsClick");
            Idle(form);
            Set(panel, "nudSettingsValue", 0);
            Set(panel, "nudSettingsMiddle", 1);
            Set(panel, "nudOptionsLevel", 4);
            Click(panel, "ReadDecoderSettingsClick");
            Click(panel, "ReadDecoderOptionsClick");
            Idle(form);
            Assert.Equal(42, Value(panel, "nudSettingsValue"));
            Assert.Equal(5, Value(panel, "nudSettingsMiddle"));
            Assert.Equal(2, Value(panel, "nudOptionsLevel"));
        });
    }

    [Fact]
    public void Sx2ParameterListIsReadAndCancelStopsIt()
    {
        Run((form, panel) =>
        {
            Click(panel, "ReadSx2paListClick");
            Idle(form);
            int all = Field<ListView>(panel, "lsvSx2pa").Items.Count;
            Assert.True(all > 0);

            Click(panel, "ReadSx2paListClick");
            Click(panel, "Sx2paCancelClick");
            Idle(form);
            Assert.True(Field<ListView>(panel, "lsvSx2pa").Items.Count < all);
        });
    }
}

/// <summary>
/// HomePanel's list files, without a device.
/// </summary>
public class ListFileTests
{
    [Fact]
    public void DccListFileLoadsWithCvs7And8Unchecked()
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, "1;3\n7;0\nx;1\n29;6\n2000;1\n");
        using (MainForm form = new MainForm())
        using (HomePanel panel = new HomePanel(form))
        {
            Call(panel, "LoadDccFile", path);

            ListView list = Field<ListView>(panel, "lsvDcc");
            Assert.Equal(3, list.Items.Count);
            Assert.Equal(2, list.CheckedItems.Count);
            Assert.False(list.Items[1].Checked);
            Assert.Equal(CheckState.Indeterminate, Field<CheckBox>(panel, "chkDccCheckAll").CheckState);
        }
        File.Delete(path);
    }

    [Fact]
    public void Sx2ListFileKeepsTheHighRangeParameters()
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, "1;3\n1000;5\n1024;7\n");
        using (MainForm form = new MainForm())
        using (HomePanel panel = new HomePanel(form))
        {
            Call(panel, "LoadSx2paFile", path);

            Assert.Equal(3, Field<ListView>(panel, "lsvSx2pa").Items.Count);
        }
        File.Delete(path);
    }
}
