using System;
using ObveZa.FutureCentralControl.Properties;

internal sealed partial class DecoderConfigForm
{
    /// <summary>
    /// Stores the chosen format and shows the address remembered for it (the same groups as
    /// SpinBase_ValueChanged).
    /// </summary>
    private void ComboBoxProtocol_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (ComboBoxProtocol.SelectedIndex == lastFormatIndex)
            return;
        lastFormatIndex = ComboBoxProtocol.SelectedIndex;
        Settings.Default.LastDecoderFormat = lastFormatIndex;

        int address;
        switch (lastFormatIndex)
        {
            case 0:
                address = Settings.Default.LastSX1Address;
                break;
            case 2:
            case 3:
            case 4:
                address = Settings.Default.LastDCCSAddress;
                break;
            case 1:
                address = Settings.Default.LastSX2Address;
                break;
            case 8:
            case 9:
                address = Settings.Default.LastMMAddress;
                break;
            default:
                address = Settings.Default.LastDCCEAddress;
                break;
        }
        try
        {
            updating = true;
            SpinBase.Value = Math.Max(SpinBase.Minimum, Math.Min(SpinBase.Maximum, address));
        }
        finally
        {
            updating = false;
        }
    }
}
