/*
 * A dialog that picks a decoder protocol and an address. The dialog keeps the last address per
 * protocol group in the application settings while the spin value changes. On OK, index 0 opens a
 * PageFlagsForm for the address. Any other index is turned into a function code and a packed
 * address, which are queued on the main form as a SetDecoderFunction work item.
 */
using System;
using System.Windows.Forms;

internal sealed partial class DecoderConfigForm : Form
{
    public DecoderConfigForm(MainForm a)
    {
        mainForm = a;
        InitializeComponent();
        this.Icon = Resources.GetAppIcon();
        // Restores the last chosen protocol. A negative or too-large saved index falls back to the
        // first entry.
        int lastFormat = ObveZa.FutureCentralControl.Properties.Settings.Default.LastDecoderFormat;
        if (lastFormat >= 0)
        {
            if (lastFormat < ComboBoxProtocol.Items.Count)
            {
                ComboBoxProtocol.SelectedIndex = lastFormat;
                return;
            }
        }

        ComboBoxProtocol.SelectedIndex = 0;
    }

    private void Btn_Cancel_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void DecoderConfigForm_Shown(object sender, EventArgs e)
    {
        SpinBase.Focus();
    }

    private void SpinBase_ValueChanged(object sender, EventArgs e)
    {
        // While updating is set, changes are not stored. Otherwise the value goes to the setting
        // for the selected protocol's group, with unlisted indexes (5–7) sharing one setting.
        if (updating)
            return;
        switch (ComboBoxProtocol.SelectedIndex)
        {
            case 0:
                ObveZa.FutureCentralControl.Properties.Settings.Default.LastSX1Address = (int)SpinBase.Value;
                break;
            case 3:
            case 4:
            case 2:
                ObveZa.FutureCentralControl.Properties.Settings.Default.LastDCCSAddress = (int)SpinBase.Value;
                break;

            case 1:
                ObveZa.FutureCentralControl.Properties.Settings.Default.LastSX2Address = (int)SpinBase.Value;
                break;
            case 9:
            case 8:
                ObveZa.FutureCentralControl.Properties.Settings.Default.LastMMAddress = (int)SpinBase.Value;
                break;

            default:
                ObveZa.FutureCentralControl.Properties.Settings.Default.LastDCCEAddress = (int)SpinBase.Value;
                break;
        }
    }

    private void Btn_OK_Click(object sender, EventArgs e)
    {
        var cmd_code = ComboBoxProtocol.SelectedIndex;

        Close();
        // Indexes 2–9 each get a code with flag bits, 128 or 144, on some of them. For example,
        // index 2 gives 1|144=145 and index 9 gives 2|128=130. Only index 1 keeps code 4.
        if (cmd_code > 0)
        {
            byte code = 4;

            switch (cmd_code)
            {
                case 2: code = 1; break;
                case 3: code = 1; break;
                case 4: code = 5; break;
                case 5: code = 3; break;
                case 6: code = 3; break;
                case 7: code = 7; break;
                case 8: code = 2; break;
                case 9: code = 2; break;
            }
            switch (ComboBoxProtocol.SelectedIndex)
            {
                case 2: code |= 144; break;
                case 5: code |= 144; break;
                case 8: code |= 144; break;

                case 3: code |= 128; break;
                case 6: code |= 128; break;
                case 9: code |= 128; break;
            }

            int address;
            // For code 4 the address is split into value%100 in the low seven bits and value/100
            // above them. For example, 1234 gives 34|(12<<7)=1570, then 6280 after the shift by
            // two.
            if (code == 4)
            {
                address = (int)SpinBase.Value % 100;
                address |= (int)SpinBase.Value / 100 << 7;
            }
            else
                address = (int)SpinBase.Value;

            address <<= 2;

            // The work item carries the code in Attempts and the shifted address in Priority.
            var f = new MainForm.WorkItem(MainForm.WorkKind.SetDecoderFunction);
            f.Attempts = code;
            f.Priority = (ushort)address;
            mainForm.EnqueueWorkItem(f);
            return;
        }

        PageFlagsForm edit = new PageFlagsForm(mainForm, (byte)(int)SpinBase.Value);
        edit.Show();
        edit.BringToFront();
        edit.Focus();
    }
}
