using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ObveZa.FutureCentralControl;
using ObveZa.FutureCentralControl.Properties;
using Xunit;
using static Ui;

/// <summary>
/// The windows that show and change the command station's buses and slots.
/// </summary>
public class WindowTests : IClassFixture<StationFixture>
{
    static T Opened<T>() where T : Form
    {
        PumpUntil(() => Application.OpenForms.OfType<T>().Any());
        return Application.OpenForms.OfType<T>().LastOrDefault();
    }

    [Fact]
    public void FlagEditorOpenedFromTheBus1GridTogglesABitOfItsChannel()
    {
        using (MainForm form = Connected())
        {
            Call(form, "ValueGrid1Clicked", form, EventArgs.Empty);
            ValueGridControl grid = Field<ToolStripContainer>(form, "toolStripContainer").ContentPanel.Controls.OfType<ValueGridControl>().Single();
            // column 2, row 0 is channel 95
            Call(grid, "GridCellClick", grid, new DataGridViewCellEventArgs(2, 0));
            using (FlagEditorForm editor = Opened<FlagEditorForm>())
            {
                Call(editor, "ButtonSet_Click", editor, EventArgs.Empty);
                Thread.Sleep(300);
                Assert.Equal(255, form.GetConnection().GetValue(1, 95));
            }
        }
    }

    [Fact]
    public void DccLocoFromTheDecoderDialogGetsASlotAndItsThrottleSetsTheSpeed()
    {
        using (MainForm form = Connected())
        {
            DecoderConfigForm dialog = new DecoderConfigForm(form);
            Field<ComboBox>(dialog, "ComboBoxProtocol").SelectedIndex = 3;
            Field<NumericUpDown>(dialog, "SpinBase").Value = 3;
            Call(dialog, "Btn_OK_Click", dialog, EventArgs.Empty);
            Idle(form);
            using (ChannelSettingsForm throttle = Opened<ChannelSettingsForm>())
            {
                int slot = Field<int>(throttle, "signalNumber");
                Field<TrackBar>(throttle, "numericUpDown_Speed").Value = 10;
                Thread.Sleep(300);
                Assert.Equal(3 << 2, form.GetConnection().GetChannelState(slot).Reading & 0xFFFC);
                Assert.Equal(11, form.GetConnection().GetChannelState(slot).Limit & 0x7F);

                // the slot table opens the throttle of the same slot
                form.Show();
                Call(form, "ItemGridClicked", form, EventArgs.Empty);
                ItemGridControl table = Field<ToolStripContainer>(form, "toolStripContainer").ContentPanel.Controls.OfType<ItemGridControl>().Single();
                Call(table, "Grid_CellContentClick", table, new DataGridViewCellEventArgs(slot < 16 ? 0 : 8, slot % 16));
                Idle(form);
                Assert.Equal(2, Application.OpenForms.OfType<ChannelSettingsForm>().Count(f => Field<int>(f, "signalNumber") == slot));
                Application.OpenForms.OfType<ChannelSettingsForm>().Last().Close();
            }
        }
    }

    [Fact]
    public void Sx1LocoWindowFromTheDecoderDialogWritesTheSpeedBitsOfItsChannel()
    {
        using (MainForm form = Connected())
        {
            DecoderConfigForm dialog = new DecoderConfigForm(form);
            Field<ComboBox>(dialog, "ComboBoxProtocol").SelectedIndex = 0;
            Field<NumericUpDown>(dialog, "SpinBase").Value = 20;
            Call(dialog, "Btn_OK_Click", dialog, EventArgs.Empty);
            using (PageFlagsForm loco = Opened<PageFlagsForm>())
            {
                Field<TrackBar>(loco, "valueTrackBar").Value = 7;
                Thread.Sleep(300);
                Assert.Equal(7, form.GetConnection().GetValue(0, 20) & 0x1F);
            }
        }
    }

    [Fact]
    public void Sx1AddressAbove255OpensTheLocoWindowOnItsLowEightBits()
    {
        using (MainForm form = Connected())
        {
            DecoderConfigForm dialog = new DecoderConfigForm(form);
            Field<ComboBox>(dialog, "ComboBoxProtocol").SelectedIndex = 0;
            Field<NumericUpDown>(dialog, "SpinBase").Value = 300;
            Call(dialog, "Btn_OK_Click", dialog, EventArgs.Empty);
            using (PageFlagsForm loco = Opened<PageFlagsForm>())
                Assert.Equal("44", Field<TextBox>(loco, "pageTextBox").Text);
        }
    }

    [Fact]
    public void LogWindowShowsTheRequestsSent()
    {
        using (MainForm form = Connected())
        {
            Call(form, "LogClicked", form, EventArgs.Empty);
            using (LogWindow log = Opened<LogWindow>())
            {
                form.GetConnection().SetOutputEnabled(true);
                Thread.Sleep(300);
                Call(log, "RefreshTimerTick", log, EventArgs.Empty);
                Assert.Contains("00-FF-80", Field<TextBox>(log, "logBox").Text);
            }
        }
    }

    [Fact]
    public void LanguageItemReopensTheMainWindowInItsCulture()
    {
        System.Globalization.CultureInfo culture = Thread.CurrentThread.CurrentCulture, uiCulture = Thread.CurrentThread.CurrentUICulture;
        Settings.Default.WasConnected = true;
        Settings.Default.LastSerialPort = StationFixture.Port;
        int opened = 0;
        try
        {
            using (System.Windows.Forms.Timer driver = new System.Windows.Forms.Timer())
            {
                driver.Interval = 500;
                driver.Tick += delegate
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box != null)
                    {
                        Console.WriteLine("closed a box: " + box.Text);
                        box.Close();
                        return;
                    }
                    MainForm open = Application.OpenForms.OfType<MainForm>().FirstOrDefault();
                    if (open == null || !open.Visible)
                        return;
                    if (++opened == 1)
                        Call(open, "ResetClicked", open, EventArgs.Empty);
                    else
                        open.Close();
                };
                driver.Start();
                WindowState.Main();
            }
            Assert.Equal(2, opened);
            Assert.Equal("de-DE", Settings.Default.UserSelectedCulture);
            Assert.Equal("de-DE", Thread.CurrentThread.CurrentUICulture.Name);
        }
        finally
        {
            // Main saved the settings to user.config: later runs start from the defaults again
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = uiCulture;
            Settings.Default.Reset();
        }
    }

    [Fact]
    public void UpdateCheckAsksForConsentFirstThenTheServer()
    {
        Settings.Default.DSGVOConsent = false;
        Settings.Default.UpdateServer.ToString();
        Settings.Default.PropertyValues["UpdateServer"].PropertyValue = StationFixture.UpdateServer;
        Settings.Default.LastSerialPort = "none";
        using (MainForm form = new MainForm())
        using (System.Windows.Forms.Timer agree = new System.Windows.Forms.Timer())
        {
            agree.Interval = 200;
            agree.Tick += delegate
            {
                foreach (SoundConsentForm consent in Application.OpenForms.OfType<SoundConsentForm>().ToList())
                    ((Button)consent.AcceptButton).PerformClick();
            };
            agree.Start();
            Call(form, "CheckForUpdatesClicked", form, EventArgs.Empty);
            PumpUntil(() => Field<System.Xml.XmlDocument>(form, "updateInfo") != null);
            Assert.Equal("1.12", Field<System.Xml.XmlDocument>(form, "updateInfo").DocumentElement.GetAttribute("version"));
        }
    }
}
