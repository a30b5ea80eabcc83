using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

sealed partial class DecoderProgrammerPanel2
{
    private IContainer components = null; private GroupBox grpFlag; private RadioButton rdoFlagSet;
    private RadioButton rdoFlagClear; private GroupBox grpOutputs; private CheckBox chkOutput01; private CheckBox chkOutput02; private CheckBox chkOutput03;
    private CheckBox chkOutput04; private CheckBox chkOutput05; private CheckBox chkOutput06; private CheckBox chkOutput07; private CheckBox chkOutput08;
    private CheckBox chkOutput09; private CheckBox chkOutput10; private CheckBox chkOutput11; private CheckBox chkOutput12; private CheckBox chkOutput13;
    private CheckBox chkOutput14; private CheckBox chkOutput15; private CheckBox chkOutput16; private CheckBox chkLight; private CheckBox chkOutput17;
    private CheckBox chkOutput18; private CheckBox chkOutput19; private CheckBox chkOutput20; private CheckBox chkOutput21; private CheckBox chkOutput22;
    private CheckBox chkOutput23; private CheckBox chkOutput24; private CheckBox chkOutput25; private CheckBox chkOutput26; private CheckBox chkOutput27;
    private CheckBox chkOutput28; private GroupBox grpLevel; private NumericUpDown numLevel; private TransparentTrackBar sldLevel; private Timer tmrUpdate;
    private GroupBox grpAccessory; private Button btnSendExtended; private NumericUpDown numAspect; private Label lblAspect; private Label lblAccessoryAddress;
    private NumericUpDown numAccessoryAddress; private GroupBox grpAddress; private GroupBox grpFormat; private NumericUpDown numAddress;
    private ComboBox cboFormat; private Button btnWriteAddress; private Button btnReadAddress; private GroupBox grpFallRate;
    private NumericUpDown numFallRate; private GroupBox grpRiseRate; private NumericUpDown numRiseRate; private GroupBox grpCurrentLevel;
    private NumericUpDown numCurrentLevel; private TransparentTrackBar sldCurrentLevel; private System.Timers.Timer tmrTransition; private GroupBox grpCommands; private Button btnProbe;
    private Button btnDebug; private GroupBox grpFeedback; private CheckBox chkContinuousFeedback; private TextBox txtFirstValue; private TextBox txtSecondValue;
    private CheckBox chkExtendedBit; private TextBox txtFourthValue; private TextBox txtThirdValue; private Label lblThirdValue; private Label lblFirstValue;
    private Label lblSecondValue; private Label lblFourthValue;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null)) components.Dispose();
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DecoderProgrammerPanel2));
        this.grpFlag = new System.Windows.Forms.GroupBox();
        this.rdoFlagSet = new System.Windows.Forms.RadioButton();
        this.rdoFlagClear = new System.Windows.Forms.RadioButton();
        this.grpOutputs = new System.Windows.Forms.GroupBox();
        this.chkExtendedBit = new System.Windows.Forms.CheckBox();
        this.chkOutput01 = new System.Windows.Forms.CheckBox();
        this.chkOutput02 = new System.Windows.Forms.CheckBox();
        this.chkOutput03 = new System.Windows.Forms.CheckBox();
        this.chkOutput04 = new System.Windows.Forms.CheckBox();
        this.chkOutput05 = new System.Windows.Forms.CheckBox();
        this.chkOutput06 = new System.Windows.Forms.CheckBox();
        this.chkOutput07 = new System.Windows.Forms.CheckBox();
        this.chkOutput08 = new System.Windows.Forms.CheckBox();
        this.chkOutput09 = new System.Windows.Forms.CheckBox();
        this.chkOutput10 = new System.Windows.Forms.CheckBox();
        this.chkOutput11 = new System.Windows.Forms.CheckBox();
        this.chkOutput12 = new System.Windows.Forms.CheckBox();
        this.chkOutput13 = new System.Windows.Forms.CheckBox();
        this.chkOutput14 = new System.Windows.Forms.CheckBox();
        this.chkOutput15 = new System.Windows.Forms.CheckBox();
        this.chkOutput16 = new System.Windows.Forms.CheckBox();
        this.chkLight = new System.Windows.Forms.CheckBox();
        this.chkOutput17 = new System.Windows.Forms.CheckBox();
        this.chkOutput18 = new System.Windows.Forms.CheckBox();
        this.chkOutput19 = new System.Windows.Forms.CheckBox();
        this.chkOutput20 = new System.Windows.Forms.CheckBox();
        this.chkOutput21 = new System.Windows.Forms.CheckBox();
        this.chkOutput22 = new System.Windows.Forms.CheckBox();
        this.chkOutput23 = new System.Windows.Forms.CheckBox();
        this.chkOutput24 = new System.Windows.Forms.CheckBox();
        this.chkOutput25 = new System.Windows.Forms.CheckBox();
        this.chkOutput26 = new System.Windows.Forms.CheckBox();
        this.chkOutput27 = new System.Windows.Forms.CheckBox();
        this.chkOutput28 = new System.Windows.Forms.CheckBox();
        this.grpLevel = new System.Windows.Forms.GroupBox();
        this.numLevel = new System.Windows.Forms.NumericUpDown();
        this.sldLevel = new TransparentTrackBar();
        this.tmrUpdate = new System.Windows.Forms.Timer(this.components);
        this.grpAccessory = new System.Windows.Forms.GroupBox();
        this.btnWriteAddress = new System.Windows.Forms.Button();
        this.btnSendExtended = new System.Windows.Forms.Button();
        this.numAspect = new System.Windows.Forms.NumericUpDown();
        this.lblAspect = new System.Windows.Forms.Label();
        this.lblAccessoryAddress = new System.Windows.Forms.Label();
        this.numAccessoryAddress = new System.Windows.Forms.NumericUpDown();
        this.grpAddress = new System.Windows.Forms.GroupBox();
        this.btnReadAddress = new System.Windows.Forms.Button();
        this.numAddress = new System.Windows.Forms.NumericUpDown();
        this.grpFormat = new System.Windows.Forms.GroupBox();
        this.cboFormat = new System.Windows.Forms.ComboBox();
        this.grpFallRate = new System.Windows.Forms.GroupBox();
        this.numFallRate = new System.Windows.Forms.NumericUpDown();
        this.grpRiseRate = new System.Windows.Forms.GroupBox();
        this.numRiseRate = new System.Windows.Forms.NumericUpDown();
        this.grpCurrentLevel = new System.Windows.Forms.GroupBox();
        this.numCurrentLevel = new System.Windows.Forms.NumericUpDown();
        this.sldCurrentLevel = new TransparentTrackBar();
        this.tmrTransition = new System.Timers.Timer();
        this.grpCommands = new System.Windows.Forms.GroupBox();
        this.btnProbe = new System.Windows.Forms.Button();
        this.btnDebug = new System.Windows.Forms.Button();
        this.grpFeedback = new System.Windows.Forms.GroupBox();
        this.txtFourthValue = new System.Windows.Forms.TextBox();
        this.lblFourthValue = new System.Windows.Forms.Label();
        this.txtThirdValue = new System.Windows.Forms.TextBox();
        this.lblThirdValue = new System.Windows.Forms.Label();
        this.txtFirstValue = new System.Windows.Forms.TextBox();
        this.lblFirstValue = new System.Windows.Forms.Label();
        this.lblSecondValue = new System.Windows.Forms.Label();
        this.txtSecondValue = new System.Windows.Forms.TextBox();
        this.chkContinuousFeedback = new System.Windows.Forms.CheckBox();
        this.grpFlag.SuspendLayout();
        this.grpOutputs.SuspendLayout();
        this.grpLevel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numLevel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sldLevel)).BeginInit();
        this.grpAccessory.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numAspect)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numAccessoryAddress)).BeginInit();
        this.grpAddress.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numAddress)).BeginInit();
        this.grpFormat.SuspendLayout();
        this.grpFallRate.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numFallRate)).BeginInit();
        this.grpRiseRate.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numRiseRate)).BeginInit();
        this.grpCurrentLevel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numCurrentLevel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sldCurrentLevel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tmrTransition)).BeginInit();
        this.grpCommands.SuspendLayout();
        this.grpFeedback.SuspendLayout();
        this.SuspendLayout();
        this.grpFlag.BackColor = System.Drawing.Color.Transparent;
        this.grpFlag.Controls.Add(this.rdoFlagSet);
        this.grpFlag.Controls.Add(this.rdoFlagClear);
        resources.ApplyResources(this.grpFlag, StringResolver.ResolveString(-520124286));
        this.grpFlag.Name = StringResolver.ResolveString(-520124286);
        this.grpFlag.TabStop = false;
        resources.ApplyResources(this.rdoFlagSet, StringResolver.ResolveString(-520124246));
        this.rdoFlagSet.Name = StringResolver.ResolveString(-520124246);
        this.rdoFlagSet.UseVisualStyleBackColor = true;
        this.rdoFlagSet.CheckedChanged += new System.EventHandler(this.OnFlagSetChanged);
        resources.ApplyResources(this.rdoFlagClear, StringResolver.ResolveString(-520124205));
        this.rdoFlagClear.Checked = true;
        this.rdoFlagClear.Name = StringResolver.ResolveString(-520124205);
        this.rdoFlagClear.TabStop = true;
        this.rdoFlagClear.UseVisualStyleBackColor = true;
        this.rdoFlagClear.CheckedChanged += new System.EventHandler(this.OnFlagClearChanged);
        this.grpOutputs.BackColor = System.Drawing.Color.Transparent;
        this.grpOutputs.Controls.Add(this.chkExtendedBit);
        this.grpOutputs.Controls.Add(this.chkOutput01);
        this.grpOutputs.Controls.Add(this.chkOutput02);
        this.grpOutputs.Controls.Add(this.chkOutput03);
        this.grpOutputs.Controls.Add(this.chkOutput04);
        this.grpOutputs.Controls.Add(this.chkOutput05);
        this.grpOutputs.Controls.Add(this.chkOutput06);
        this.grpOutputs.Controls.Add(this.chkOutput07);
        this.grpOutputs.Controls.Add(this.chkOutput08);
        this.grpOutputs.Controls.Add(this.chkOutput09);
        this.grpOutputs.Controls.Add(this.chkOutput10);
        this.grpOutputs.Controls.Add(this.chkOutput11);
        this.grpOutputs.Controls.Add(this.chkOutput12);
        this.grpOutputs.Controls.Add(this.chkOutput13);
        this.grpOutputs.Controls.Add(this.chkOutput14);
        this.grpOutputs.Controls.Add(this.chkOutput15);
        this.grpOutputs.Controls.Add(this.chkOutput16);
        this.grpOutputs.Controls.Add(this.chkLight);
        this.grpOutputs.Controls.Add(this.chkOutput17);
        this.grpOutputs.Controls.Add(this.chkOutput18);
        this.grpOutputs.Controls.Add(this.chkOutput19);
        this.grpOutputs.Controls.Add(this.chkOutput20);
        this.grpOutputs.Controls.Add(this.chkOutput21);
        this.grpOutputs.Controls.Add(this.chkOutput22);
        this.grpOutputs.Controls.Add(this.chkOutput23);
        this.grpOutputs.Controls.Add(this.chkOutput24);
        this.grpOutputs.Controls.Add(this.chkOutput25);
        this.grpOutputs.Controls.Add(this.chkOutput26);
        this.grpOutputs.Controls.Add(this.chkOutput27);
        this.grpOutputs.Controls.Add(this.chkOutput28);
        resources.ApplyResources(this.grpOutputs, StringResolver.ResolveString(-520124164));
        this.grpOutputs.Name = StringResolver.ResolveString(-520124164);
        this.grpOutputs.TabStop = false;
        resources.ApplyResources(this.chkExtendedBit, StringResolver.ResolveString(-520124189));
        this.chkExtendedBit.Name = StringResolver.ResolveString(-520124189);
        this.chkExtendedBit.UseVisualStyleBackColor = true;
        this.chkExtendedBit.CheckedChanged += new System.EventHandler(this.OnExtendedBitChanged);
        this.chkExtendedBit.EnabledChanged += new System.EventHandler(this.OnOutputEnabledChanged);
        resources.ApplyResources(this.chkOutput01, StringResolver.ResolveString(-520124139));
        this.chkOutput01.Name = StringResolver.ResolveString(-520124139);
        this.chkOutput01.UseVisualStyleBackColor = true;
        this.chkOutput01.EnabledChanged += new System.EventHandler(this.OnOutputEnabledChanged);
        this.chkOutput01.Click += new System.EventHandler(this.OnOutputClick);
        resources.ApplyResources(this.chkOutput02, StringResolver.ResolveString(-520124153));
        this.chkOutput02.Name = StringResolver.ResolveString(-520124153);
        this.chkOutput02.UseVisualStyleBackColor = true;
        this.chkOutput02.EnabledChanged += new System.EventHandler(this.OnOutputEnabledChanged);
        this.chkOutput02.Click += new System.EventHandler(this.OnOutputClick);
        resources.ApplyResources(this.chkOutput03, StringResolver.ResolveString(-520124119));
        this.chkOutput03.Name = StringResolver.ResolveString(-520124119);
        this.chkOutput03.UseVisualStyleBackColor = true;
        this.chkOutput03.EnabledChanged += new System.EventHandler(this.OnOutputEnabledChanged);
        this.chkOutput03.Click += new System.EventHandler(this.OnOutputClick);
        resources.ApplyResources(this.chkOutput04, StringResolver.ResolveString(-520124069));
        this.chkOutput04.Name = StringResolver.ResolveString(-520124069);
        this.chkOutput04.UseVisualStyleBackColor = true;
        this.chkOutput04.EnabledChanged += new System.EventHandler(this.OnOutputEnabledChanged);
        this.chkOutput04.Click += new System.EventHandler(this.OnOutputClick);
        resources.ApplyResources(this.chkOutput05, StringResolver.ResolveString(-520124083));
        this.chkOutput05.Name = StringResolver.ResolveString(-520124083);
        this.chkOutput05.UseVisualStyleBackColor = true;
        this.chkOutput05.EnabledChanged += new System.EventHandler(this.OnOutputEnabledChanged);
        this.chkOutput05.Click += new System.EventHandler(this.OnOutputClick);
        resources.ApplyResources(this.chkOutput06, StringResolver.ResolveString(-520124033));
        this.chkOutput06.Name = StringResolver.ResolveString(-520124033);
        this.chkOutput06.UseVisualStyleBackColor = true;
        this.chkOutput06.EnabledChanged += new System.EventHandler(this.OnOutputEnabledChanged);
        this.chkOutput06.Click += new System.EventHandler(this.OnOutputClick);
        resources.ApplyResources(this.chkOutput07, StringResolver.ResolveString(-520124063));
        this.chkOutput07.Name = StringResolver.ResolveString(-520124063);
        this.chkOutput07.UseVisualStyleBackColor = true;
        this.chkOutput07.EnabledChanged += new System.EventHandler(this.OnOutputEnabledChanged);
        this.chkOutput07.Click += new System.EventHandler(this.OnOutputClick);
        resources.ApplyResources(this.chkOutput08, StringResolver.ResolveString(-520124013));
        this.chkOutput08.Name = StringResolver.ResolveString(-520124013);
        this.chkOutput08.UseVisualStyleBackColor = true;
        this.chkOutput08.EnabledChanged += new System.EventHandler(this.OnOutputEnabledChanged);
        this.chkOutput08.Click += new System.EventHandler(this.OnOutputClick);
        resources.ApplyResources(this.chkOutput09, StringResolver.ResolveString(-520124027));
        this.chkOutput09.Name = StringResolver.ResolveString(-520124027);
        this.chkOutput09.UseVisualStyleBackColor = true;
        this.chkOutput09.EnabledChanged += new System.EventHandler(this.OnOutputEnabledChanged);
        this.chkOutput09.Click += new System.EventHandler(this.OnOutputClick);
        resources.ApplyResources(this.chkOutput10, StringResolver.ResolveString(-520123977));
        this.chkOutput10.Name = StringResolver.ResolveString(-520123977);
        this.chkOutput10.UseVisualStyleBackColor = true;
        this.chkOutput10.EnabledChanged += new System.EventHandler(this.OnOutputEnabledChanged);
        this.chkOutput10.Click += new System.EventHandler(this.OnOutputClick);
        resources.ApplyResources(this.chkOutput11, StringResolver.ResolveString(-520123943));
        this.chkOutput11.Name = StringResolver.ResolveString(-520123943);
        this.chkOutput11.UseVisualStyleBackColor = true;
        this.chkOutput11.EnabledChanged += new System.EventHandler(this.OnOutputEnabledChanged);
        this.chkOutput11.Click += new System.EventHandler(this.OnOutputClick);
        resources.ApplyResources(this.chkOutput12, StringResolver.ResolveString(-520123957));
        this.chkOutput12.Name = StringResolver.ResolveString(-520123957);
        this.chkOutput12.UseVisualStyleBackColor = true;
        this.chkOutput12.EnabledChanged += new System.EventHandler(this.OnOutputEnabledChanged);
        this.chkOutput12.Click += new System.EventHandler(this.OnOutputClick);
        resources.ApplyResources(this.chkOutput13, StringResolver.ResolveString(-520123907));
        this.chkOutput13.Name = StringResolver.ResolveString(-520123907);
        this.chkOutput13.UseVisualStyleBackColor = true;
        this.chkOutput13.EnabledChanged += new System.EventHandler(this.OnOutputEnabledChanged);
        this.chkOutput13.Click += new System.EventHandler(this.OnOutputClick);
        resources.ApplyResources(this.chkOutput14, StringResolver.ResolveString(-520123921));
        this.chkOutput14.Name = StringResolver.ResolveString(-520123921);
        this.chkOutput14.UseVisualStyleBackColor = true;
        this.chkOutput14.EnabledChanged += new System.EventHandler(this.OnOutputEnabledChanged);
        this.chkOutput14.Click += new System.EventHandler(this.OnOutputClick);
        resources.ApplyResources(this.chkOutput15, StringResolver.ResolveString(-520123887));
        this.chkOutput15.Name = StringResolver.ResolveString(-520123887);
        this.chkOutput15.UseVisualStyleBackColor = true;
        this.chkOutput15.EnabledChanged += new System.EventHandler(this.OnOutputEnabledChanged);
        this.chkOutput15.Click += new System.EventHandler(this.OnOutputClick);
        resources.ApplyResources(this.chkOutput16, StringResolver.ResolveString(-520123901));
        this.chkOutput16.Name = StringResolver.ResolveString(-520123901);
        this.chkOutput16.UseVisualStyleBackColor = true;
        this.chkOutput16.EnabledChanged += new System.EventHandler(this.OnOutputEnabledChanged);
        this.chkOutput16.Click += new System.EventHandler(this.OnOutputClick);
        resources.ApplyResources(this.chkLight, StringResolver.ResolveString(-520123851));
        this.chkLight.Name = StringResolver.ResolveString(-520123851);
        this.chkLight.UseVisualStyleBackColor = true;
        this.chkLight.CheckedChanged += new System.EventHandler(this.OnLightChanged);
        this.chkLight.EnabledChanged += new System.EventHandler(this.OnOutputEnabledChanged);
        resources.ApplyResources(this.chkOutput17, StringResolver.ResolveString(-520123815));
        this.chkOutput17.Name = StringResolver.ResolveString(-520123815);
        this.chkOutput17.UseVisualStyleBackColor = true;
        this.chkOutput17.EnabledChanged += new System.EventHandler(this.OnOutputEnabledChanged);
        this.chkOutput17.Click += new System.EventHandler(this.OnOutputClick);
        resources.ApplyResources(this.chkOutput18, StringResolver.ResolveString(-520123830));
        this.chkOutput18.Name = StringResolver.ResolveString(-520123830);
        this.chkOutput18.UseVisualStyleBackColor = true;
        this.chkOutput18.EnabledChanged += new System.EventHandler(this.OnOutputEnabledChanged);
        this.chkOutput18.Click += new System.EventHandler(this.OnOutputClick);
        resources.ApplyResources(this.chkOutput19, StringResolver.ResolveString(-520123781));
        this.chkOutput19.Name = StringResolver.ResolveString(-520123781);
        this.chkOutput19.UseVisualStyleBackColor = true;
        this.chkOutput19.EnabledChanged += new System.EventHandler(this.OnOutputEnabledChanged);
        this.chkOutput19.Click += new System.EventHandler(this.OnOutputClick);
        resources.ApplyResources(this.chkOutput20, StringResolver.ResolveString(-520123796));
        this.chkOutput20.Name = StringResolver.ResolveString(-520123796);
        this.chkOutput20.UseVisualStyleBackColor = true;
        this.chkOutput20.EnabledChanged += new System.EventHandler(this.OnOutputEnabledChanged);
        this.chkOutput20.Click += new System.EventHandler(this.OnOutputClick);
        resources.ApplyResources(this.chkOutput21, StringResolver.ResolveString(-520123747));
        this.chkOutput21.Name = StringResolver.ResolveString(-520123747);
        this.chkOutput21.UseVisualStyleBackColor = true;
        this.chkOutput21.EnabledChanged += new System.EventHandler(this.OnOutputEnabledChanged);
        this.chkOutput21.Click += new System.EventHandler(this.OnOutputClick);
        resources.ApplyResources(this.chkOutput22, StringResolver.ResolveString(-520123762));
        this.chkOutput22.Name = StringResolver.ResolveString(-520123762);
        this.chkOutput22.UseVisualStyleBackColor = true;
        this.chkOutput22.EnabledChanged += new System.EventHandler(this.OnOutputEnabledChanged);
        this.chkOutput22.Click += new System.EventHandler(this.OnOutputClick);
        resources.ApplyResources(this.chkOutput23, StringResolver.ResolveString(-520123713));
        this.chkOutput23.Name = StringResolver.ResolveString(-520123713);
        this.chkOutput23.UseVisualStyleBackColor = true;
        this.chkOutput23.EnabledChanged += new System.EventHandler(this.OnOutputEnabledChanged);
        this.chkOutput23.Click += new System.EventHandler(this.OnOutputClick);
        resources.ApplyResources(this.chkOutput24, StringResolver.ResolveString(-520123744));
        this.chkOutput24.Name = StringResolver.ResolveString(-520123744);
        this.chkOutput24.UseVisualStyleBackColor = true;
        this.chkOutput24.EnabledChanged += new System.EventHandler(this.OnOutputEnabledChanged);
        this.chkOutput24.Click += new System.EventHandler(this.OnOutputClick);
        resources.ApplyResources(this.chkOutput25, StringResolver.ResolveString(-520123695));
        this.chkOutput25.Name = StringResolver.ResolveString(-520123695);
        this.chkOutput25.UseVisualStyleBackColor = true;
        this.chkOutput25.EnabledChanged += new System.EventHandler(this.OnOutputEnabledChanged);
        this.chkOutput25.Click += new System.EventHandler(this.OnOutputClick);
        resources.ApplyResources(this.chkOutput26, StringResolver.ResolveString(-520123710));
        this.chkOutput26.Name = StringResolver.ResolveString(-520123710);
        this.chkOutput26.UseVisualStyleBackColor = true;
        this.chkOutput26.EnabledChanged += new System.EventHandler(this.OnOutputEnabledChanged);
        this.chkOutput26.Click += new System.EventHandler(this.OnOutputClick);
        resources.ApplyResources(this.chkOutput27, StringResolver.ResolveString(-520123660));
        this.chkOutput27.Name = StringResolver.ResolveString(-520123660);
        this.chkOutput27.UseVisualStyleBackColor = true;
        this.chkOutput27.EnabledChanged += new System.EventHandler(this.OnOutputEnabledChanged);
        this.chkOutput27.Click += new System.EventHandler(this.OnOutputClick);
        resources.ApplyResources(this.chkOutput28, StringResolver.ResolveString(-520123674));
        this.chkOutput28.Name = StringResolver.ResolveString(-520123674);
        this.chkOutput28.UseVisualStyleBackColor = true;
        this.chkOutput28.EnabledChanged += new System.EventHandler(this.OnOutputEnabledChanged);
        this.chkOutput28.Click += new System.EventHandler(this.OnOutputClick);
        this.grpLevel.BackColor = System.Drawing.Color.Transparent;
        this.grpLevel.Controls.Add(this.numLevel);
        this.grpLevel.Controls.Add(this.sldLevel);
        resources.ApplyResources(this.grpLevel, StringResolver.ResolveString(-520123640));
        this.grpLevel.Name = StringResolver.ResolveString(-520123640);
        this.grpLevel.TabStop = false;
        resources.ApplyResources(this.numLevel, StringResolver.ResolveString(-520123586));
        this.numLevel.Maximum = new decimal(new int[] {
        127,
        0,
        0,
        0});
        this.numLevel.Name = StringResolver.ResolveString(-520123586);
        this.numLevel.ValueChanged += new System.EventHandler(this.OnLevelNumberChanged);
        resources.ApplyResources(this.sldLevel, StringResolver.ResolveString(-520123559));
        this.sldLevel.BackColor = System.Drawing.Color.Transparent;
        this.sldLevel.Maximum = 127;
        this.sldLevel.Name = StringResolver.ResolveString(-520123559);
        this.sldLevel.TickFrequency = 4;
        this.sldLevel.ValueChanged += new System.EventHandler(this.OnLevelSliderChanged);
        this.tmrUpdate.Enabled = true;
        this.tmrUpdate.Interval = 55;
        this.tmrUpdate.Tick += new System.EventHandler(this.OnUpdateTick);
        this.grpAccessory.BackColor = System.Drawing.Color.Transparent;
        this.grpAccessory.Controls.Add(this.btnWriteAddress);
        this.grpAccessory.Controls.Add(this.btnSendExtended);
        this.grpAccessory.Controls.Add(this.numAspect);
        this.grpAccessory.Controls.Add(this.lblAspect);
        this.grpAccessory.Controls.Add(this.lblAccessoryAddress);
        this.grpAccessory.Controls.Add(this.numAccessoryAddress);
        resources.ApplyResources(this.grpAccessory, StringResolver.ResolveString(-520123569));
        this.grpAccessory.Name = StringResolver.ResolveString(-520123569);
        this.grpAccessory.TabStop = false;
        resources.ApplyResources(this.btnWriteAddress, StringResolver.ResolveString(-520123535));
        this.btnWriteAddress.Name = StringResolver.ResolveString(-520123535);
        this.btnWriteAddress.UseVisualStyleBackColor = true;
        this.btnWriteAddress.Click += new System.EventHandler(this.OnWriteAddressClick);
        resources.ApplyResources(this.btnSendExtended, StringResolver.ResolveString(-520123550));
        this.btnSendExtended.Name = StringResolver.ResolveString(-520123550);
        this.btnSendExtended.UseVisualStyleBackColor = true;
        this.btnSendExtended.Click += new System.EventHandler(this.OnSendExtendedClick);
        resources.ApplyResources(this.numAspect, StringResolver.ResolveString(-520123500));
        this.numAspect.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.numAspect.Name = StringResolver.ResolveString(-520123500);
        resources.ApplyResources(this.lblAspect, StringResolver.ResolveString(-520123459));
        this.lblAspect.Name = StringResolver.ResolveString(-520123459);
        resources.ApplyResources(this.lblAccessoryAddress, StringResolver.ResolveString(-520123474));
        this.lblAccessoryAddress.Name = StringResolver.ResolveString(-520123474);
        resources.ApplyResources(this.numAccessoryAddress, StringResolver.ResolveString(-520123428));
        this.numAccessoryAddress.Maximum = new decimal(new int[] {
        1024,
        0,
        0,
        0});
        this.numAccessoryAddress.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.numAccessoryAddress.Name = StringResolver.ResolveString(-520123428);
        this.numAccessoryAddress.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.grpAddress.BackColor = System.Drawing.Color.Transparent;
        this.grpAddress.Controls.Add(this.btnReadAddress);
        this.grpAddress.Controls.Add(this.numAddress);
        resources.ApplyResources(this.grpAddress, StringResolver.ResolveString(-520123454));
        this.grpAddress.Name = StringResolver.ResolveString(-520123454);
        this.grpAddress.TabStop = false;
        resources.ApplyResources(this.btnReadAddress, StringResolver.ResolveString(-520123416));
        this.btnReadAddress.Name = StringResolver.ResolveString(-520123416);
        this.btnReadAddress.UseVisualStyleBackColor = true;
        this.btnReadAddress.Click += new System.EventHandler(this.OnReadAddressClick);
        resources.ApplyResources(this.numAddress, StringResolver.ResolveString(-520121313));
        this.numAddress.Maximum = new decimal(new int[] {
        9999,
        0,
        0,
        0});
        this.numAddress.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.numAddress.Name = StringResolver.ResolveString(-520121313);
        this.numAddress.Value = new decimal(new int[] {
        3,
        0,
        0,
        0});
        this.numAddress.ValueChanged += new System.EventHandler(this.OnAddressChanged);
        this.grpFormat.BackColor = System.Drawing.Color.Transparent;
        this.grpFormat.Controls.Add(this.cboFormat);
        resources.ApplyResources(this.grpFormat, StringResolver.ResolveString(-520121286));
        this.grpFormat.Name = StringResolver.ResolveString(-520121286);
        this.grpFormat.TabStop = false;
        this.cboFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboFormat.FormattingEnabled = true;
        this.cboFormat.Items.AddRange(new object[] {
        resources.GetString(StringResolver.ResolveString(-520121297)),
        resources.GetString(StringResolver.ResolveString(-520121270)),
        resources.GetString(StringResolver.ResolveString(-520121226)),
        resources.GetString(StringResolver.ResolveString(-520121198)),
        resources.GetString(StringResolver.ResolveString(-520121154)),
        resources.GetString(StringResolver.ResolveString(-520121126)),
        resources.GetString(StringResolver.ResolveString(-520121146)),
        resources.GetString(StringResolver.ResolveString(-520121118)),
        resources.GetString(StringResolver.ResolveString(-520121074)),
        resources.GetString(StringResolver.ResolveString(-520121046)),
        resources.GetString(StringResolver.ResolveString(-520121002))});
        resources.ApplyResources(this.cboFormat, StringResolver.ResolveString(-520120973));
        this.cboFormat.Name = StringResolver.ResolveString(-520120973);
        this.cboFormat.SelectedIndexChanged += new System.EventHandler(this.OnFormatChanged);
        this.grpFallRate.BackColor = System.Drawing.Color.Transparent;
        this.grpFallRate.Controls.Add(this.numFallRate);
        resources.ApplyResources(this.grpFallRate, StringResolver.ResolveString(-520120936));
        this.grpFallRate.Name = StringResolver.ResolveString(-520120936);
        this.grpFallRate.TabStop = false;
        resources.ApplyResources(this.numFallRate, StringResolver.ResolveString(-520120957));
        this.numFallRate.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.numFallRate.Name = StringResolver.ResolveString(-520120957);
        this.numFallRate.ValueChanged += new System.EventHandler(this.OnFallRateChanged);
        this.grpRiseRate.BackColor = System.Drawing.Color.Transparent;
        this.grpRiseRate.Controls.Add(this.numRiseRate);
        resources.ApplyResources(this.grpRiseRate, StringResolver.ResolveString(-520120925));
        this.grpRiseRate.Name = StringResolver.ResolveString(-520120925);
        this.grpRiseRate.TabStop = false;
        resources.ApplyResources(this.numRiseRate, StringResolver.ResolveString(-520120882));
        this.numRiseRate.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.numRiseRate.Name = StringResolver.ResolveString(-520120882);
        this.numRiseRate.ValueChanged += new System.EventHandler(this.OnRiseRateChanged);
        this.grpCurrentLevel.BackColor = System.Drawing.Color.Transparent;
        this.grpCurrentLevel.Controls.Add(this.numCurrentLevel);
        this.grpCurrentLevel.Controls.Add(this.sldCurrentLevel);
        resources.ApplyResources(this.grpCurrentLevel, StringResolver.ResolveString(-520120850));
        this.grpCurrentLevel.Name = StringResolver.ResolveString(-520120850);
        this.grpCurrentLevel.TabStop = false;
        resources.ApplyResources(this.numCurrentLevel, StringResolver.ResolveString(-520120813));
        this.numCurrentLevel.Maximum = new decimal(new int[] {
        127,
        0,
        0,
        0});
        this.numCurrentLevel.Name = StringResolver.ResolveString(-520120813);
        resources.ApplyResources(this.sldCurrentLevel, StringResolver.ResolveString(-520120771));
        this.sldCurrentLevel.BackColor = System.Drawing.Color.Transparent;
        this.sldCurrentLevel.Maximum = 127;
        this.sldCurrentLevel.Name = StringResolver.ResolveString(-520120771);
        this.sldCurrentLevel.TickFrequency = 4;
        this.tmrTransition.Enabled = true;
        this.tmrTransition.Interval = 15D;
        this.tmrTransition.SynchronizingObject = this;
        this.tmrTransition.Elapsed += new System.Timers.ElapsedEventHandler(this.OnTransitionElapsed);
        this.grpCommands.BackColor = System.Drawing.Color.Transparent;
        this.grpCommands.Controls.Add(this.btnProbe);
        this.grpCommands.Controls.Add(this.btnDebug);
        resources.ApplyResources(this.grpCommands, StringResolver.ResolveString(-520120798));
        this.grpCommands.Name = StringResolver.ResolveString(-520120798);
        this.grpCommands.TabStop = false;
        resources.ApplyResources(this.btnProbe, StringResolver.ResolveString(-520120746));
        this.btnProbe.Name = StringResolver.ResolveString(-520120746);
        this.btnProbe.UseVisualStyleBackColor = true;
        this.btnProbe.Click += new System.EventHandler(this.OnProbeClick);
        resources.ApplyResources(this.btnDebug, StringResolver.ResolveString(-520120709));
        this.btnDebug.Name = StringResolver.ResolveString(-520120709);
        this.btnDebug.UseVisualStyleBackColor = true;
        this.btnDebug.Click += new System.EventHandler(this.OnDebugClick);
        this.grpFeedback.BackColor = System.Drawing.Color.Transparent;
        this.grpFeedback.Controls.Add(this.txtFourthValue);
        this.grpFeedback.Controls.Add(this.lblFourthValue);
        this.grpFeedback.Controls.Add(this.txtThirdValue);
        this.grpFeedback.Controls.Add(this.lblThirdValue);
        this.grpFeedback.Controls.Add(this.txtFirstValue);
        this.grpFeedback.Controls.Add(this.lblFirstValue);
        this.grpFeedback.Controls.Add(this.lblSecondValue);
        this.grpFeedback.Controls.Add(this.txtSecondValue);
        this.grpFeedback.Controls.Add(this.chkContinuousFeedback);
        resources.ApplyResources(this.grpFeedback, StringResolver.ResolveString(-520120721));
        this.grpFeedback.Name = StringResolver.ResolveString(-520120721);
        this.grpFeedback.TabStop = false;
        resources.ApplyResources(this.txtFourthValue, StringResolver.ResolveString(-520120682));
        this.txtFourthValue.Name = StringResolver.ResolveString(-520120682);
        this.txtFourthValue.ReadOnly = true;
        resources.ApplyResources(this.lblFourthValue, StringResolver.ResolveString(-520120645));
        this.lblFourthValue.Name = StringResolver.ResolveString(-520120645);
        resources.ApplyResources(this.txtThirdValue, StringResolver.ResolveString(-520120658));
        this.txtThirdValue.Name = StringResolver.ResolveString(-520120658);
        this.txtThirdValue.ReadOnly = true;
        resources.ApplyResources(this.lblThirdValue, StringResolver.ResolveString(-520120617));
        this.lblThirdValue.Name = StringResolver.ResolveString(-520120617);
        resources.ApplyResources(this.txtFirstValue, StringResolver.ResolveString(-520120578));
        this.txtFirstValue.Name = StringResolver.ResolveString(-520120578);
        this.txtFirstValue.ReadOnly = true;
        resources.ApplyResources(this.lblFirstValue, StringResolver.ResolveString(-520120548));
        this.lblFirstValue.Name = StringResolver.ResolveString(-520120548);
        resources.ApplyResources(this.lblSecondValue, StringResolver.ResolveString(-520120520));
        this.lblSecondValue.Name = StringResolver.ResolveString(-520120520);
        resources.ApplyResources(this.txtSecondValue, StringResolver.ResolveString(-520120535));
        this.txtSecondValue.Name = StringResolver.ResolveString(-520120535);
        this.txtSecondValue.ReadOnly = true;
        resources.ApplyResources(this.chkContinuousFeedback, StringResolver.ResolveString(-520120484));
        this.chkContinuousFeedback.Name = StringResolver.ResolveString(-520120484);
        this.chkContinuousFeedback.UseVisualStyleBackColor = true;
        this.BackColor = System.Drawing.Color.Transparent;
        this.Controls.Add(this.grpFeedback);
        this.Controls.Add(this.grpCommands);
        this.Controls.Add(this.grpFallRate);
        this.Controls.Add(this.grpRiseRate);
        this.Controls.Add(this.grpCurrentLevel);
        this.Controls.Add(this.grpAddress);
        this.Controls.Add(this.grpFormat);
        this.Controls.Add(this.grpAccessory);
        this.Controls.Add(this.grpFlag);
        this.Controls.Add(this.grpOutputs);
        this.Controls.Add(this.grpLevel);
        this.DoubleBuffered = true;
        this.Name = StringResolver.ResolveString(-520120509);
        resources.ApplyResources(this, StringResolver.ResolveString(-520122497));
        this.grpFlag.ResumeLayout(false);
        this.grpFlag.PerformLayout();
        this.grpOutputs.ResumeLayout(false);
        this.grpLevel.ResumeLayout(false);
        this.grpLevel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numLevel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sldLevel)).EndInit();
        this.grpAccessory.ResumeLayout(false);
        this.grpAccessory.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numAspect)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numAccessoryAddress)).EndInit();
        this.grpAddress.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.numAddress)).EndInit();
        this.grpFormat.ResumeLayout(false);
        this.grpFallRate.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.numFallRate)).EndInit();
        this.grpRiseRate.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.numRiseRate)).EndInit();
        this.grpCurrentLevel.ResumeLayout(false);
        this.grpCurrentLevel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numCurrentLevel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sldCurrentLevel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tmrTransition)).EndInit();
        this.grpCommands.ResumeLayout(false);
        this.grpFeedback.ResumeLayout(false);
        this.grpFeedback.PerformLayout();
        this.ResumeLayout(false);
    }
}
