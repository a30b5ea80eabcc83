#pragma warning disable IDE0040 // Modifizierer müssen hinzugefügt werden
#pragma warning disable IDE1006 // Benennungsstile

using System;
using System.ComponentModel;

internal sealed partial class ChannelSettingsForm : System.Windows.Forms.Form
{
   #region Datenfelder

   /// <summary>
   /// Enthält die Signalfunktionsvoreinstellung des Signalbegriffs.
   /// </summary>
   private ushort presetFunction;

   /// <summary>
   /// Enthält die Informationen über die gemeinsamen Eigenschaften der unterstützten Signalbegriffe.
   /// </summary>
   private byte signalProperties;

   /// <summary>
   /// Enthält die Signalnummer, dessen Voreinstellung geändert werden soll.
   /// </summary>
   private int signalNumber;

   /// <summary>
   /// Enthält das Hauptfenster der Anwendung.
   /// </summary>
   private MainForm mainForm;

   private System.ComponentModel.IContainer components;

   private System.Windows.Forms.Label label_Address;
   private System.Windows.Forms.TextBox textBox_Address;
   private System.Windows.Forms.TextBox textBox_Description;
   private System.Windows.Forms.Label label_Description;
   private System.Windows.Forms.CheckBox checkBox_V2;
   private System.Windows.Forms.CheckBox checkBox_V1;
   private System.Windows.Forms.CheckBox checkBox_ZS6_Zs1_indi_;
   private System.Windows.Forms.CheckBox checkBox_Sh2;
   private System.Windows.Forms.CheckBox checkBox_Sh0;
   private System.Windows.Forms.CheckBox checkBox_H;
   private System.Windows.Forms.CheckBox checkBox_S;
   private System.Windows.Forms.CheckBox checkBox_W_D_;
   private System.Windows.Forms.CheckBox checkBox_Zs3v;
   private System.Windows.Forms.CheckBox checkBox_Eh;
   private System.Windows.Forms.CheckBox checkBox_KZ;
   private System.Windows.Forms.CheckBox checkBox_Zs3;
   private System.Windows.Forms.CheckBox checkBox_SH;
   private System.Windows.Forms.CheckBox checkBox_We;
   private System.Windows.Forms.CheckBox checkBox_Gk;
   private System.Windows.Forms.CheckBox checkBox_WH1;
   private BitTrackBar numericUpDown_Speed;
   private System.Windows.Forms.CheckBox checkBox_Sh1;
   private System.Windows.Forms.CheckBox checkBox_Db;
   private System.Windows.Forms.CheckBox checkBox_V0;
   private System.Windows.Forms.Timer timer_Timer;
   private System.Windows.Forms.Button button_Edit;

   private System.Windows.Forms.Button button_Cancel;
   private System.Windows.Forms.CheckBox checkBox_DirectionBit;

   private bool isUpdating;

   private System.Nullable<bool> directionState;

   private System.Windows.Forms.ToolStripContainer toolStripContainer1;

   private System.Nullable<SerialDevice.ChannelState> replacementState;

   /// <summary>
   /// Enthält den zuletzt abgefragten Zustand des Signals.
   /// </summary>
   private SerialDevice.ChannelState currentState;
   private System.Windows.Forms.CheckBox checkBox_A;
   private System.Windows.Forms.CheckBox checkBox_SH0;
   private System.Windows.Forms.CheckBox checkBox_SH1;
   private System.Windows.Forms.CheckBox checkBox_ZS2;
   private System.Windows.Forms.CheckBox checkBox_Zp10;
   private System.Windows.Forms.CheckBox checkBox_DS6;
   private System.Windows.Forms.CheckBox checkBox_DS5;
   private System.Windows.Forms.CheckBox checkBox_S41;
   private System.Windows.Forms.CheckBox checkBox_S42;
   private System.Windows.Forms.CheckBox checkBox_S40;
   private System.Windows.Forms.CheckBox checkBox_S43;
   private System.Windows.Forms.CheckBox checkBox_KS1;
   private System.Windows.Forms.CheckBox checkBox_KS2;
   private System.Windows.Forms.CheckBox checkBox_KS0;
   private System.Windows.Forms.CheckBox checkBox_Ks60;
   private System.Windows.Forms.CheckBox checkBox_Ks61;

   #endregion
   #region Eigenschaften

   /// <summary>
   /// Enthält die Liste der Instanzen des Fensters, um beim Schließen prüfen zu können, ob weitere Fenster für dasselbe Signal geöffnet sind.
   /// </summary>
   private static System.Collections.Generic.List<ChannelSettingsForm> instances = new System.Collections.Generic.List<ChannelSettingsForm>();

   #endregion
   #region Methoden

   /// <summary>
   /// Erstellt ein neues Fenster zur Voreinstellung eines Signals.
   /// </summary>
   /// <param name="mainForm">Das Hauptfenster</param>
   /// <param name="signalProperties">Die Eigenschaften des Signalbegriffs</param>
   /// <param name="presetFunction">Die Signalfunktionsvoreinstellung</param>
   /// <param name="signalNumber">Die Signalnummer</param>
   public ChannelSettingsForm(MainForm mainForm, byte signalProperties, ushort presetFunction, int signalNumber)
   {
      // The window registers itself in the shared list before anything else, so FormClosed can
      // always find it. FormClosed removes it again, which keeps the list from holding closed
      // windows.
      instances.Add(this);
      this.mainForm = mainForm;
      this.signalProperties = signalProperties;
      this.presetFunction = presetFunction;
      this.signalNumber = signalNumber;
      InitializeComponent();
      Icon = Resources.GetApplicationIcon();

      // Erweiterte Signalbegriffe nur bei unterstützter Version anzeigen
      if (!this.mainForm.IsVersionSupported())
      {  checkBox_A.Visible = false;
         checkBox_SH0.Visible = false;
         checkBox_SH1.Visible = false;
         checkBox_ZS2.Visible = false;
         checkBox_DS6.Visible = false;
         checkBox_S41.Visible = false;
         checkBox_S40.Visible = false;
         checkBox_KS1.Visible = false;
         checkBox_KS0.Visible = false;
         checkBox_Ks61.Visible = false;
         checkBox_Ks60.Visible = false;
         checkBox_KS2.Visible = false;
         checkBox_S43.Visible = false;
         checkBox_S42.Visible = false;
         checkBox_DS5.Visible = false;
         checkBox_Zp10.Visible = false;
      }

      // The window title from the resources serves as the format string: {0} receives the mode
      // name and {1} the operand. A title without those placeholders is shown unchanged.
      this.Text = string.Format(this.Text, ValueFormatter.GetModeName(this.signalProperties), ValueFormatter.FormatOperand(this.signalProperties, this.presetFunction));
      textBox_Address.Text = ValueFormatter.FormatOperand(this.signalProperties, this.presetFunction);
   }

   /// <summary>
   /// Wird aufgerufen, wenn das Db-Bit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_Db_CheckedChanged(object sender, System.EventArgs e)
   { if (isUpdating == false)
      { if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            // Like every handler here, a message is queued only when a connection exists and
            // IsSendReady returns false. In any other case the click changes only the checkbox.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(19, (byte)signalNumber, (byte)(0x80 | (currentState.Limit & 0x7F)), 0, true));
            }
         }
      }
      // The focus goes back to the slider after every change, so the keyboard keeps acting on the
      // speed. This also happens when nothing was sent.
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn das Richtungsbit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_DirectionBit_CheckedChanged(object sender, System.EventArgs e)
   {
      // No handler sends anything while isUpdating is true. This keeps changes that the code makes
      // to the controls from being echoed back to the unit as user input.
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().SetOutputEnabled(checkBox_DirectionBit.Checked);
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_Zs3v_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(22, (byte)signalNumber, (byte)currentState.Setpoint, (byte)(currentState.Gain ^ 0x02), true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_Zs3_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(22, (byte)signalNumber, (byte)currentState.Setpoint, (byte)(currentState.Gain ^ 0x04), true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_KZ_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(22, (byte)signalNumber, (byte)currentState.Setpoint, (byte)(currentState.Gain ^ 0x08), true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_We_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(22, (byte)signalNumber, (byte)currentState.Setpoint, (byte)(currentState.Gain ^ 0x10), true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_SH_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(22, (byte)signalNumber, (byte)currentState.Setpoint, (byte)(currentState.Gain ^ 0x20), true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_WH1_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(22, (byte)signalNumber, (byte)currentState.Setpoint, (byte)(currentState.Gain ^ 0x40), true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_Gk_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(22, (byte)signalNumber, (byte)currentState.Setpoint, (byte)(currentState.Gain ^ 0x80), true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_A_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(24, (byte)signalNumber, (byte)(currentState.Offset ^ 0x01), currentState.Threshold, true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_SH0_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(24, (byte)signalNumber, (byte)(currentState.Offset ^ 0x02), currentState.Threshold, true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_SH1_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(24, (byte)signalNumber, (byte)(currentState.Offset ^ 0x04), currentState.Threshold, true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_V2_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(22, (byte)signalNumber, (byte)(currentState.Setpoint ^ 0x01), currentState.Gain, true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_ZS2_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(24, (byte)signalNumber, (byte)(currentState.Offset ^ 0x08), currentState.Threshold, true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_DS6_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(24, (byte)signalNumber, (byte)(currentState.Offset ^ 0x10), currentState.Threshold, true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_S41_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(24, (byte)signalNumber, (byte)(currentState.Offset ^ 0x20), currentState.Threshold, true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_S40_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(24, (byte)signalNumber, (byte)(currentState.Offset ^ 0x40), currentState.Threshold, true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_KS1_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(24, (byte)signalNumber, (byte)(currentState.Offset ^ 0x80), currentState.Threshold, true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_KS0_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(24, (byte)signalNumber, currentState.Offset, (byte)(currentState.Threshold ^ 0x01), true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_Ks61_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(24, (byte)signalNumber, currentState.Offset, (byte)(currentState.Threshold ^ 0x02), true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_Ks60_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(24, (byte)signalNumber, currentState.Offset, (byte)(currentState.Threshold ^ 0x04), true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_KS2_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(24, (byte)signalNumber, currentState.Offset, (byte)(currentState.Threshold ^ 0x08), true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_S43_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(24, (byte)signalNumber, currentState.Offset, (byte)(currentState.Threshold ^ 0x10), true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_V1_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(22, (byte)signalNumber, (byte)(currentState.Setpoint ^ 0x02), currentState.Gain, true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_S42_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(24, (byte)signalNumber, currentState.Offset, (byte)(currentState.Threshold ^ 0x20), true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_DS5_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(24, (byte)signalNumber, currentState.Offset, (byte)(currentState.Threshold ^ 0x40), true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_Zp10_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(24, (byte)signalNumber, currentState.Offset, (byte)(currentState.Threshold ^ 0x80), true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_Sh2_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(22, (byte)signalNumber, (byte)(currentState.Setpoint ^ 0x04), currentState.Gain, true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_ZS6_Zs1_indi__CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(22, (byte)signalNumber, (byte)(currentState.Setpoint ^ 0x08), currentState.Gain, true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_H_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(22, (byte)signalNumber, (byte)(currentState.Setpoint ^ 0x10), currentState.Gain, true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_Sh0_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(22, (byte)signalNumber, (byte)(currentState.Setpoint ^ 0x20), currentState.Gain, true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_W_D__CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(22, (byte)signalNumber, (byte)(currentState.Setpoint ^ 0x40), currentState.Gain, true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_S_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(22, (byte)signalNumber, (byte)(currentState.Setpoint ^ 0x80), currentState.Gain, true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_Eh_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(22, (byte)signalNumber, currentState.Setpoint, (byte)(currentState.Gain ^ 0x01), true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_Sh1_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(19, (byte)signalNumber, (byte)(currentState.Limit & 0x7F), 0, true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn ein Signalbildanzeigebit geändert wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void checkBox_V0_CheckedChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(5, (byte)signalNumber, (byte)((currentState.Reading & 0x02) ^ 0x02), 0, true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn das Fenster geschlossen wurde
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void ChannelSettingsForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
   { if (signalNumber >= 0 && signalNumber <= 31)
      { bool isLastWindow = true;

         // Prüfen, ob andere Fenster geöffnet sind
         foreach (ChannelSettingsForm form in instances)
         {  if (form != this && form.signalNumber == signalNumber)
            {  isLastWindow = false;
               break;
            }
         }

         // Mitteilung an den Computer senden, dass die Voreinstellungen nicht mehr übertragen werden
         if (isLastWindow && mainForm.GetConnection() != null && mainForm.GetConnection().IsSendReady() == false)
         {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(2, (byte)signalNumber, 0, 0, true));
         }
      }

      // Removal comes after the search above. The search skips this window explicitly, so the
      // order does not change whether this window counts as the last one. It only keeps the list
      // accurate for windows that close later.
      instances.Remove(this);
   }

   /// <summary>
   /// Wird aufgerufen, wenn das Fenster geschlossen wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void ChannelSettingsForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
   {
      // The timer is stopped before the window is destroyed, so no tick polls the connection or
      // updates disposed controls afterwards.
      timer_Timer.Enabled = false; // Timer stoppen
   }

   /// <summary>
   /// Wird aufgerufen, wenn das Fenster angezeigt wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void ChannelSettingsForm_Shown(object sender, System.EventArgs e)
   {  // Einstellungen der Voreinstellung abfragen
      // The first poll happens here instead of in the constructor, so the state is read only once
      // the window is actually visible.
      if (mainForm.GetConnection() != null && mainForm.GetConnection().IsSendReady() == false)
      {  currentState = mainForm.GetConnection().GetChannelState(signalNumber);
      }

      // This overwrites the polled state with the mode taken from the constructor arguments. It
      // keeps the low four bits, so signalProperties 0x35 gives Status 5. This runs even when no
      // state was fetched, so UpdateDisplay always sees the window's own mode.
      currentState.Status = (byte)(signalProperties & 0x0F);
      // The two lowest bits of presetFunction are cleared before it is stored as Reading. For
      // example, 0x1237 becomes 0x1234. The timer poll later replaces the whole state, including
      // this value.
      currentState.Reading = (ushort)(presetFunction & 0xFFFC);

      // Mit den letzten Informationen aktualisieren.
      UpdateDisplay();

      // Aktualisierungstimer (für die Voreinstellungsdaten) starten
      timer_Timer.Enabled = true;

      // Fokus abgeben, um die Tastatur zu aktivieren.
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn der Bearbeiten-Knopf geklickt wird
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void button_Edit_Click(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {
         if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {  if ((signalProperties & 0x0F) == 4 || (signalProperties & 0x0F) == 2)
               {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(19, (byte)signalNumber, (byte)((currentState.Limit & 0x80) ^ 0x00), 0, true));
               }
               else
               {  mainForm.GetConnection().EnqueueMessage(new FourBytePacket(19, (byte)signalNumber, (byte)(1 | ((currentState.Limit & 0x80) ^ 0x00)), 0, true));
               }
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn die Timer-Ereignisse stattfinden.
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void timer_Timer_Tick(object sender, System.EventArgs e)
   {
      // This runs every 75 ms and refreshes currentState. All toggle handlers build their packets
      // from that value, so it must stay current for the flips to be correct.
      if (mainForm.GetConnection() != null && mainForm.GetConnection().IsSendReady() == false)
      {  currentState = mainForm.GetConnection().GetChannelState(signalNumber);
      }

      // The display is refreshed even when no new state was fetched, so it then shows the last
      // known or default state.
      UpdateDisplay();
   }

   /// <summary>
   /// Reagiert auf das Klick-Ereignis.
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void numericUpDown_Speed_Click(object sender, System.EventArgs e)
   {
      // A click resends the current slider value even when it has not changed, because
      // ValueChanged fires only on a change. The same checks and the same packet apply.
      numericUpDown_Speed_ValueChanged(sender, new System.EventArgs()); // Diese Funktion soll jederzeit aufgerufen werden.
   }

   /// <summary>
   /// Reagiert auf Änderungsereignisse
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void numericUpDown_Speed_ValueChanged(object sender, System.EventArgs e)
   {
      if (isUpdating == false)
      {  if (mainForm.GetConnection() != null)
         {  // Darstellung im Computerfahrbetrieb.
            if (!mainForm.GetConnection().IsSendReady())
            {
               // Geschwindigkeit auslesen
               byte speed = (byte)numericUpDown_Speed.Value;

               // Bei Signalbedeutung des Rangierbits Geschwindigkeit ggf. anpassen
               if ((signalProperties & 0x0F) != 4)
               {  if (speed > 0)
                  {  speed++;
                  }
               }

               // Geänderte Geschwindigkeit an Datenfeld übergeben
               byte value = (byte)(speed | (currentState.Limit & 128));

               // Neue Geschwindigkeit setzen
               mainForm.GetConnection().EnqueueMessage(new FourBytePacket(19, (byte)signalNumber, value, 0, true));
            }
         }
      }
      numericUpDown_Speed.Focus();
   }

   /// <summary>
   /// Wird aufgerufen, wenn der Abbrechen-Knopf geklickt wird.
   /// </summary>
   /// <param name="sender">Das aufrufende Element</param>
   /// <param name="e">Die Einstellungen</param>
   private void button_Cancel_Click(object sender, System.EventArgs e)
   {
      // Close raises FormClosing and then FormClosed, so the timer stops and the release check
      // runs just as it does when the window is closed any other way.
      Close();
   }

   #endregion Methoden

   #region redundante Routinen

   /// <summary>
   /// Bereinigt alle verwendeten Ressourcen.
   /// </summary>
   /// <param name="disposing">Gibt true an, wenn verwaltete Ressourcen gelöscht werden sollen, andernfalls false.</param>
   protected override void Dispose(bool disposing) { if (disposing && components != null) { components.Dispose(); } base.Dispose(disposing); }

   /// <summary>
   /// Für Designerunterstützung erforderliche Methode - der Inhalt dieser Methode darf nicht mit dem Code-Editor geändert werden.
   /// </summary>
   private void InitializeComponent()
   {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChannelSettingsForm));
      toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
      checkBox_A = new System.Windows.Forms.CheckBox();
      checkBox_SH0 = new System.Windows.Forms.CheckBox();
      checkBox_SH1 = new System.Windows.Forms.CheckBox();
      checkBox_ZS2 = new System.Windows.Forms.CheckBox();
      checkBox_Zp10 = new System.Windows.Forms.CheckBox();
      checkBox_DS6 = new System.Windows.Forms.CheckBox();
      checkBox_DS5 = new System.Windows.Forms.CheckBox();
      checkBox_S41 = new System.Windows.Forms.CheckBox();
      checkBox_S42 = new System.Windows.Forms.CheckBox();
      checkBox_S40 = new System.Windows.Forms.CheckBox();
      checkBox_S43 = new System.Windows.Forms.CheckBox();
      checkBox_KS1 = new System.Windows.Forms.CheckBox();
      checkBox_KS2 = new System.Windows.Forms.CheckBox();
      checkBox_KS0 = new System.Windows.Forms.CheckBox();
      checkBox_Ks60 = new System.Windows.Forms.CheckBox();
      checkBox_Ks61 = new System.Windows.Forms.CheckBox();
      textBox_Address = new System.Windows.Forms.TextBox();
      checkBox_DirectionBit = new System.Windows.Forms.CheckBox();
      label_Address = new System.Windows.Forms.Label();
      button_Cancel = new System.Windows.Forms.Button();
      textBox_Description = new System.Windows.Forms.TextBox();
      button_Edit = new System.Windows.Forms.Button();
      label_Description = new System.Windows.Forms.Label();
      checkBox_V0 = new System.Windows.Forms.CheckBox();
      checkBox_V2 = new System.Windows.Forms.CheckBox();
      checkBox_Db = new System.Windows.Forms.CheckBox();
      checkBox_V1 = new System.Windows.Forms.CheckBox();
      checkBox_Sh1 = new System.Windows.Forms.CheckBox();
      checkBox_Sh2 = new System.Windows.Forms.CheckBox();
      numericUpDown_Speed = new BitTrackBar();
      checkBox_ZS6_Zs1_indi_ = new System.Windows.Forms.CheckBox();
      checkBox_Gk = new System.Windows.Forms.CheckBox();
      checkBox_H = new System.Windows.Forms.CheckBox();
      checkBox_WH1 = new System.Windows.Forms.CheckBox();
      checkBox_Sh0 = new System.Windows.Forms.CheckBox();
      checkBox_SH = new System.Windows.Forms.CheckBox();
      checkBox_W_D_ = new System.Windows.Forms.CheckBox();
      checkBox_We = new System.Windows.Forms.CheckBox();
      checkBox_S = new System.Windows.Forms.CheckBox();
      checkBox_KZ = new System.Windows.Forms.CheckBox();
      checkBox_Eh = new System.Windows.Forms.CheckBox();
      checkBox_Zs3 = new System.Windows.Forms.CheckBox();
      checkBox_Zs3v = new System.Windows.Forms.CheckBox();
      timer_Timer = new System.Windows.Forms.Timer(components);
      toolStripContainer1.ContentPanel.SuspendLayout();
      toolStripContainer1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(numericUpDown_Speed)).BeginInit();
      this.SuspendLayout();
      // 
      // toolStripContainer1
      // 
      toolStripContainer1.BottomToolStripPanelVisible = false;
      // 
      // toolStripContainer1.ContentPanel
      // 
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_A);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_SH0);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_SH1);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_ZS2);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_Zp10);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_DS6);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_DS5);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_S41);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_S42);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_S40);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_S43);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_KS1);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_KS2);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_KS0);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_Ks60);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_Ks61);
      toolStripContainer1.ContentPanel.Controls.Add(textBox_Address);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_DirectionBit);
      toolStripContainer1.ContentPanel.Controls.Add(label_Address);
      toolStripContainer1.ContentPanel.Controls.Add(button_Cancel);
      toolStripContainer1.ContentPanel.Controls.Add(textBox_Description);
      toolStripContainer1.ContentPanel.Controls.Add(button_Edit);
      toolStripContainer1.ContentPanel.Controls.Add(label_Description);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_V0);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_V2);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_Db);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_V1);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_Sh1);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_Sh2);
      toolStripContainer1.ContentPanel.Controls.Add(numericUpDown_Speed);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_ZS6_Zs1_indi_);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_Gk);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_H);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_WH1);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_Sh0);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_SH);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_W_D_);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_We);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_S);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_KZ);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_Eh);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_Zs3);
      toolStripContainer1.ContentPanel.Controls.Add(checkBox_Zs3v);
      toolStripContainer1.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
      resources.ApplyResources(toolStripContainer1.ContentPanel, "ContentPanel");
      resources.ApplyResources(toolStripContainer1, "toolStripContainer1");
      toolStripContainer1.LeftToolStripPanelVisible = false;
      toolStripContainer1.Name = "toolStripContainer1";
      toolStripContainer1.RightToolStripPanelVisible = false;
      toolStripContainer1.TopToolStripPanelVisible = false;
      // 
      // checkBox_A
      // 
      resources.ApplyResources(checkBox_A, "checkBox_A");
      checkBox_A.Name = "checkBox_A";
      checkBox_A.UseVisualStyleBackColor = true;
      checkBox_A.CheckedChanged += checkBox_A_CheckedChanged;
      // 
      // checkBox_SH0
      // 
      resources.ApplyResources(checkBox_SH0, "checkBox_SH0");
      checkBox_SH0.Name = "checkBox_SH0";
      checkBox_SH0.UseVisualStyleBackColor = true;
      checkBox_SH0.CheckedChanged += checkBox_SH0_CheckedChanged;
      // 
      // checkBox_SH1
      // 
      resources.ApplyResources(checkBox_SH1, "checkBox_SH1");
      checkBox_SH1.Name = "checkBox_SH1";
      checkBox_SH1.UseVisualStyleBackColor = true;
      checkBox_SH1.CheckedChanged += checkBox_SH1_CheckedChanged;
      // 
      // checkBox_ZS2
      // 
      resources.ApplyResources(checkBox_ZS2, "checkBox_ZS2");
      checkBox_ZS2.Name = "checkBox_ZS2";
      checkBox_ZS2.UseVisualStyleBackColor = true;
      checkBox_ZS2.CheckedChanged += checkBox_ZS2_CheckedChanged;
      // 
      // checkBox_Zp10
      // 
      resources.ApplyResources(checkBox_Zp10, "checkBox_Zp10");
      checkBox_Zp10.Name = "checkBox_Zp10";
      checkBox_Zp10.UseVisualStyleBackColor = true;
      checkBox_Zp10.CheckedChanged += checkBox_Zp10_CheckedChanged;
      // 
      // checkBox_DS6
      // 
      resources.ApplyResources(checkBox_DS6, "checkBox_DS6");
      checkBox_DS6.Name = "checkBox_DS6";
      checkBox_DS6.UseVisualStyleBackColor = true;
      checkBox_DS6.CheckedChanged += checkBox_DS6_CheckedChanged;
      // 
      // checkBox_DS5
      // 
      resources.ApplyResources(checkBox_DS5, "checkBox_DS5");
      checkBox_DS5.Name = "checkBox_DS5";
      checkBox_DS5.UseVisualStyleBackColor = true;
      checkBox_DS5.CheckedChanged += checkBox_DS5_CheckedChanged;
      // 
      // checkBox_S41
      // 
      resources.ApplyResources(checkBox_S41, "checkBox_S41");
      checkBox_S41.Name = "checkBox_S41";
      checkBox_S41.UseVisualStyleBackColor = true;
      checkBox_S41.CheckedChanged += checkBox_S41_CheckedChanged;
      // 
      // checkBox_S42
      // 
      resources.ApplyResources(checkBox_S42, "checkBox_S42");
      checkBox_S42.Name = "checkBox_S42";
      checkBox_S42.UseVisualStyleBackColor = true;
      checkBox_S42.CheckedChanged += checkBox_S42_CheckedChanged;
      // 
      // checkBox_S40
      // 
      resources.ApplyResources(checkBox_S40, "checkBox_S40");
      checkBox_S40.Name = "checkBox_S40";
      checkBox_S40.UseVisualStyleBackColor = true;
      checkBox_S40.CheckedChanged += checkBox_S40_CheckedChanged;
      // 
      // checkBox_S43
      // 
      resources.ApplyResources(checkBox_S43, "checkBox_S43");
      checkBox_S43.Name = "checkBox_S43";
      checkBox_S43.UseVisualStyleBackColor = true;
      checkBox_S43.CheckedChanged += checkBox_S43_CheckedChanged;
      // 
      // checkBox_KS1
      // 
      resources.ApplyResources(checkBox_KS1, "checkBox_KS1");
      checkBox_KS1.Name = "checkBox_KS1";
      checkBox_KS1.UseVisualStyleBackColor = true;
      checkBox_KS1.CheckedChanged += checkBox_KS1_CheckedChanged;
      // 
      // checkBox_KS2
      // 
      resources.ApplyResources(checkBox_KS2, "checkBox_KS2");
      checkBox_KS2.Name = "checkBox_KS2";
      checkBox_KS2.UseVisualStyleBackColor = true;
      checkBox_KS2.CheckedChanged += checkBox_KS2_CheckedChanged;
      // 
      // checkBox_KS0
      // 
      resources.ApplyResources(checkBox_KS0, "checkBox_KS0");
      checkBox_KS0.Name = "checkBox_KS0";
      checkBox_KS0.UseVisualStyleBackColor = true;
      checkBox_KS0.CheckedChanged += checkBox_KS0_CheckedChanged;
      // 
      // checkBox_Ks60
      // 
      resources.ApplyResources(checkBox_Ks60, "checkBox_Ks60");
      checkBox_Ks60.Name = "checkBox_Ks60";
      checkBox_Ks60.UseVisualStyleBackColor = true;
      checkBox_Ks60.CheckedChanged += checkBox_Ks60_CheckedChanged;
      // 
      // checkBox_Ks61
      // 
      resources.ApplyResources(checkBox_Ks61, "checkBox_Ks61");
      checkBox_Ks61.Name = "checkBox_Ks61";
      checkBox_Ks61.UseVisualStyleBackColor = true;
      checkBox_Ks61.CheckedChanged += checkBox_Ks61_CheckedChanged;
      // 
      // textBox_Address
      // 
      resources.ApplyResources(textBox_Address, "textBox_Address");
      textBox_Address.Name = "textBox_Address";
      textBox_Address.ReadOnly = true;
      // 
      // checkBox_DirectionBit
      // 
      resources.ApplyResources(checkBox_DirectionBit, "checkBox_DirectionBit");
      checkBox_DirectionBit.Name = "checkBox_DirectionBit";
      checkBox_DirectionBit.UseVisualStyleBackColor = true;
      checkBox_DirectionBit.CheckedChanged += checkBox_DirectionBit_CheckedChanged;
      // 
      // label_Address
      // 
      resources.ApplyResources(label_Address, "label_Address");
      label_Address.BackColor = System.Drawing.Color.Transparent;
      label_Address.Name = "label_Address";
      // 
      // button_Cancel
      // 
      button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      button_Cancel.Image = Resources.GetCancelImage();
      resources.ApplyResources(button_Cancel, "button_Cancel");
      button_Cancel.Name = "button_Cancel";
      button_Cancel.UseVisualStyleBackColor = true;
      button_Cancel.Click += button_Cancel_Click;
      // 
      // textBox_Description
      // 
      resources.ApplyResources(textBox_Description, "textBox_Description");
      textBox_Description.Name = "textBox_Description";
      textBox_Description.ReadOnly = true;
      // 
      // button_Edit
      // 
      resources.ApplyResources(button_Edit, "button_Edit");
      button_Edit.Name = "button_Edit";
      button_Edit.UseVisualStyleBackColor = true;
      button_Edit.Click += button_Edit_Click;
      // 
      // label_Description
      // 
      resources.ApplyResources(label_Description, "label_Description");
      label_Description.BackColor = System.Drawing.Color.Transparent;
      label_Description.Name = "label_Description";
      // 
      // checkBox_V0
      // 
      resources.ApplyResources(checkBox_V0, "checkBox_V0");
      checkBox_V0.Name = "checkBox_V0";
      checkBox_V0.UseVisualStyleBackColor = true;
      checkBox_V0.CheckedChanged += checkBox_V0_CheckedChanged;
      // 
      // checkBox_V2
      // 
      resources.ApplyResources(checkBox_V2, "checkBox_V2");
      checkBox_V2.Name = "checkBox_V2";
      checkBox_V2.UseVisualStyleBackColor = true;
      checkBox_V2.CheckedChanged += checkBox_V2_CheckedChanged;
      // 
      // checkBox_Db
      // 
      resources.ApplyResources(checkBox_Db, "checkBox_Db");
      checkBox_Db.Name = "checkBox_Db";
      checkBox_Db.UseVisualStyleBackColor = true;
      checkBox_Db.CheckedChanged += checkBox_Db_CheckedChanged;
      // 
      // checkBox_V1
      // 
      resources.ApplyResources(checkBox_V1, "checkBox_V1");
      checkBox_V1.Name = "checkBox_V1";
      checkBox_V1.UseVisualStyleBackColor = true;
      checkBox_V1.CheckedChanged += checkBox_V1_CheckedChanged;
      // 
      // checkBox_Sh1
      // 
      resources.ApplyResources(checkBox_Sh1, "checkBox_Sh1");
      checkBox_Sh1.Name = "checkBox_Sh1";
      checkBox_Sh1.UseVisualStyleBackColor = true;
      checkBox_Sh1.CheckedChanged += checkBox_Sh1_CheckedChanged;
      // 
      // checkBox_Sh2
      // 
      resources.ApplyResources(checkBox_Sh2, "checkBox_Sh2");
      checkBox_Sh2.Name = "checkBox_Sh2";
      checkBox_Sh2.UseVisualStyleBackColor = true;
      checkBox_Sh2.CheckedChanged += checkBox_Sh2_CheckedChanged;
      // 
      // numericUpDown_Speed
      // 
      numericUpDown_Speed.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(numericUpDown_Speed, "numericUpDown_Speed");
      numericUpDown_Speed.Name = "numericUpDown_Speed";
      numericUpDown_Speed.Click += numericUpDown_Speed_Click;
      numericUpDown_Speed.ValueChanged += numericUpDown_Speed_ValueChanged;
      // 
      // checkBox_ZS6_Zs1_indi_
      // 
      resources.ApplyResources(checkBox_ZS6_Zs1_indi_, "checkBox_ZS6_Zs1_indi_");
      checkBox_ZS6_Zs1_indi_.Name = "checkBox_ZS6_Zs1_indi_";
      checkBox_ZS6_Zs1_indi_.UseVisualStyleBackColor = true;
      checkBox_ZS6_Zs1_indi_.CheckedChanged += checkBox_ZS6_Zs1_indi__CheckedChanged;
      // 
      // checkBox_Gk
      // 
      resources.ApplyResources(checkBox_Gk, "checkBox_Gk");
      checkBox_Gk.Name = "checkBox_Gk";
      checkBox_Gk.UseVisualStyleBackColor = true;
      checkBox_Gk.CheckedChanged += checkBox_Gk_CheckedChanged;
      // 
      // checkBox_H
      // 
      resources.ApplyResources(checkBox_H, "checkBox_H");
      checkBox_H.Name = "checkBox_H";
      checkBox_H.UseVisualStyleBackColor = true;
      checkBox_H.CheckedChanged += checkBox_H_CheckedChanged;
      // 
      // checkBox_WH1
      // 
      resources.ApplyResources(checkBox_WH1, "checkBox_WH1");
      checkBox_WH1.Name = "checkBox_WH1";
      checkBox_WH1.UseVisualStyleBackColor = true;
      checkBox_WH1.CheckedChanged += checkBox_WH1_CheckedChanged;
      // 
      // checkBox_Sh0
      // 
      resources.ApplyResources(checkBox_Sh0, "checkBox_Sh0");
      checkBox_Sh0.Name = "checkBox_Sh0";
      checkBox_Sh0.UseVisualStyleBackColor = true;
      checkBox_Sh0.CheckedChanged += checkBox_Sh0_CheckedChanged;
      // 
      // checkBox_SH
      // 
      resources.ApplyResources(checkBox_SH, "checkBox_SH");
      checkBox_SH.Name = "checkBox_SH";
      checkBox_SH.UseVisualStyleBackColor = true;
      checkBox_SH.CheckedChanged += checkBox_SH_CheckedChanged;
      // 
      // checkBox_W_D_
      // 
      resources.ApplyResources(checkBox_W_D_, "checkBox_W_D_");
      checkBox_W_D_.Name = "checkBox_W_D_";
      checkBox_W_D_.UseVisualStyleBackColor = true;
      checkBox_W_D_.CheckedChanged += checkBox_W_D__CheckedChanged;
      // 
      // checkBox_We
      // 
      resources.ApplyResources(checkBox_We, "checkBox_We");
      checkBox_We.Name = "checkBox_We";
      checkBox_We.UseVisualStyleBackColor = true;
      checkBox_We.CheckedChanged += checkBox_We_CheckedChanged;
      // 
      // checkBox_S
      // 
      resources.ApplyResources(checkBox_S, "checkBox_S");
      checkBox_S.Name = "checkBox_S";
      checkBox_S.UseVisualStyleBackColor = true;
      checkBox_S.CheckedChanged += checkBox_S_CheckedChanged;
      // 
      // checkBox_KZ
      // 
      resources.ApplyResources(checkBox_KZ, "checkBox_KZ");
      checkBox_KZ.Name = "checkBox_KZ";
      checkBox_KZ.UseVisualStyleBackColor = true;
      checkBox_KZ.CheckedChanged += checkBox_KZ_CheckedChanged;
      // 
      // checkBox_Eh
      // 
      resources.ApplyResources(checkBox_Eh, "checkBox_Eh");
      checkBox_Eh.Name = "checkBox_Eh";
      checkBox_Eh.UseVisualStyleBackColor = true;
      checkBox_Eh.CheckedChanged += checkBox_Eh_CheckedChanged;
      // 
      // checkBox_Zs3
      // 
      resources.ApplyResources(checkBox_Zs3, "checkBox_Zs3");
      checkBox_Zs3.Name = "checkBox_Zs3";
      checkBox_Zs3.UseVisualStyleBackColor = true;
      checkBox_Zs3.CheckedChanged += checkBox_Zs3_CheckedChanged;
      // 
      // checkBox_Zs3v
      // 
      resources.ApplyResources(checkBox_Zs3v, "checkBox_Zs3v");
      checkBox_Zs3v.Name = "checkBox_Zs3v";
      checkBox_Zs3v.UseVisualStyleBackColor = true;
      checkBox_Zs3v.CheckedChanged += checkBox_Zs3v_CheckedChanged;
      // 
      // timer_Timer
      // 
      timer_Timer.Interval = 75;
      timer_Timer.Tick += timer_Timer_Tick;
      // 
      // ChannelSettingsForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      CancelButton = button_Cancel;
      this.Controls.Add(toolStripContainer1);
      this.DoubleBuffered = true;
      FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      MaximizeBox = false;
      MinimizeBox = false;
      this.Name = "ChannelSettingsForm";
      ShowIcon = false;
      SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      FormClosing += ChannelSettingsForm_FormClosing;
      FormClosed += ChannelSettingsForm_FormClosed;
      Shown += ChannelSettingsForm_Shown;
      toolStripContainer1.ContentPanel.ResumeLayout(false);
      toolStripContainer1.ContentPanel.PerformLayout();
      toolStripContainer1.ResumeLayout(false);
      toolStripContainer1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(numericUpDown_Speed)).EndInit();
      this.ResumeLayout(false);
   }

   #endregion redundante Routinen
}
