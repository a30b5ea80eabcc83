/// <summary>
/// The part of ChannelSettingsForm that shows the slot state: every control shows the bit its
/// handler toggles.
/// </summary>
internal sealed partial class ChannelSettingsForm
{
   /// <summary>
   /// Shows currentState in the controls without sending anything.
   /// </summary>
   private void UpdateDisplay()
   {
      isUpdating = true;
      checkBox_Db.Checked = (currentState.Limit & 0x80) != 0;
      checkBox_DirectionBit.Checked = mainForm.GetConnection() != null && mainForm.GetConnection().GetStatusFlag();
      checkBox_Zs3v.Checked = (currentState.Gain & 0x02) != 0;
      checkBox_Zs3.Checked = (currentState.Gain & 0x04) != 0;
      checkBox_KZ.Checked = (currentState.Gain & 0x08) != 0;
      checkBox_We.Checked = (currentState.Gain & 0x10) != 0;
      checkBox_SH.Checked = (currentState.Gain & 0x20) != 0;
      checkBox_WH1.Checked = (currentState.Gain & 0x40) != 0;
      checkBox_Gk.Checked = (currentState.Gain & 0x80) != 0;
      checkBox_A.Checked = (currentState.Offset & 0x01) != 0;
      checkBox_SH0.Checked = (currentState.Offset & 0x02) != 0;
      checkBox_SH1.Checked = (currentState.Offset & 0x04) != 0;
      checkBox_V2.Checked = (currentState.Setpoint & 0x01) != 0;
      checkBox_ZS2.Checked = (currentState.Offset & 0x08) != 0;
      checkBox_DS6.Checked = (currentState.Offset & 0x10) != 0;
      checkBox_S41.Checked = (currentState.Offset & 0x20) != 0;
      checkBox_S40.Checked = (currentState.Offset & 0x40) != 0;
      checkBox_KS1.Checked = (currentState.Offset & 0x80) != 0;
      checkBox_KS0.Checked = (currentState.Threshold & 0x01) != 0;
      checkBox_Ks61.Checked = (currentState.Threshold & 0x02) != 0;
      checkBox_Ks60.Checked = (currentState.Threshold & 0x04) != 0;
      checkBox_KS2.Checked = (currentState.Threshold & 0x08) != 0;
      checkBox_S43.Checked = (currentState.Threshold & 0x10) != 0;
      checkBox_V1.Checked = (currentState.Setpoint & 0x02) != 0;
      checkBox_S42.Checked = (currentState.Threshold & 0x20) != 0;
      checkBox_DS5.Checked = (currentState.Threshold & 0x40) != 0;
      checkBox_Zp10.Checked = (currentState.Threshold & 0x80) != 0;
      checkBox_Sh2.Checked = (currentState.Setpoint & 0x04) != 0;
      checkBox_ZS6_Zs1_indi_.Checked = (currentState.Setpoint & 0x08) != 0;
      checkBox_H.Checked = (currentState.Setpoint & 0x10) != 0;
      checkBox_Sh0.Checked = (currentState.Setpoint & 0x20) != 0;
      checkBox_W_D_.Checked = (currentState.Setpoint & 0x40) != 0;
      checkBox_S.Checked = (currentState.Setpoint & 0x80) != 0;
      checkBox_Eh.Checked = (currentState.Gain & 0x01) != 0;
      checkBox_Sh1.Checked = (currentState.Limit & 0x80) == 0;
      checkBox_V0.Checked = (currentState.Reading & 0x02) != 0;
      // the slider shows the speed as the handler sends it: one more than the step except in mode 4
      int speed = currentState.Limit & 0x7F;
      if ((signalProperties & 0x0F) != 4 && speed > 0)
         speed--;
      numericUpDown_Speed.Value = System.Math.Max(numericUpDown_Speed.Minimum, System.Math.Min(numericUpDown_Speed.Maximum, speed));
      isUpdating = false;
   }
}
