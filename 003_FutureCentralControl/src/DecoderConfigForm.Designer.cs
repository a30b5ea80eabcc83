partial class DecoderConfigForm
{
    bool updating;
    MainForm mainForm;

    System.ComponentModel.IContainer components;
    System.Windows.Forms.Label label1;
    System.Windows.Forms.Label label2;
    System.Windows.Forms.NumericUpDown SpinBase;
    System.Windows.Forms.Button Btn_OK;
    System.Windows.Forms.Button Btn_Cancel;
    System.Windows.Forms.ComboBox ComboBoxProtocol;
    System.Windows.Forms.ToolStripContainer toolStripContainer1;
    int lastFormatIndex = -1;

    protected override void Dispose(bool a)
    {
        if (a && components != null)
        {
            components.Dispose();
        }
        base.Dispose(a);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DecoderConfigForm));
        this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
        this.label1 = new System.Windows.Forms.Label();
        this.ComboBoxProtocol = new System.Windows.Forms.ComboBox();
        this.label2 = new System.Windows.Forms.Label();
        this.Btn_Cancel = new System.Windows.Forms.Button();
        this.SpinBase = new System.Windows.Forms.NumericUpDown();
        this.Btn_OK = new System.Windows.Forms.Button();
        this.toolStripContainer1.ContentPanel.SuspendLayout();
        this.toolStripContainer1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.SpinBase)).BeginInit();
        this.SuspendLayout();
        // 
        // toolStripContainer1.BottomToolStripPanelVisible
        // 
        this.toolStripContainer1.BottomToolStripPanelVisible = false;
        // 
        // toolStripContainer1.ContentPanel
        // 
        this.toolStripContainer1.ContentPanel.Controls.Add(this.label1);
        this.toolStripContainer1.ContentPanel.Controls.Add(this.ComboBoxProtocol);
        this.toolStripContainer1.ContentPanel.Controls.Add(this.label2);
        this.toolStripContainer1.ContentPanel.Controls.Add(this.Btn_Cancel);
        this.toolStripContainer1.ContentPanel.Controls.Add(this.SpinBase);
        this.toolStripContainer1.ContentPanel.Controls.Add(this.Btn_OK);
        this.toolStripContainer1.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
        resources.ApplyResources(this.toolStripContainer1.ContentPanel, StringResolver.ResolveString(1991870318));
        resources.ApplyResources(this.toolStripContainer1, StringResolver.ResolveString(1991870229));
        // 
        // toolStripContainer1.LeftToolStripPanelVisible
        // 
        this.toolStripContainer1.LeftToolStripPanelVisible = false;
        this.toolStripContainer1.Name = StringResolver.ResolveString(1991870229);
        // 
        // toolStripContainer1.RightToolStripPanelVisible
        // 
        this.toolStripContainer1.RightToolStripPanelVisible = false;
        // 
        // toolStripContainer1.TopToolStripPanelVisible
        // 
        this.toolStripContainer1.TopToolStripPanelVisible = false;
        // 
        // label1
        // 
        resources.ApplyResources(this.label1, StringResolver.ResolveString(1991877666));
        this.label1.BackColor = System.Drawing.Color.Transparent;
        this.label1.Name = StringResolver.ResolveString(1991877666);
        // 
        // ComboBoxProtocol
        // 
        this.ComboBoxProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.ComboBoxProtocol.FormattingEnabled = true;
        this.ComboBoxProtocol.Items.AddRange(new object[] {
            resources.GetString(StringResolver.ResolveString(1991877685)),
            resources.GetString(StringResolver.ResolveString(1991877696)),
            resources.GetString(StringResolver.ResolveString(1991877738)),
            resources.GetString(StringResolver.ResolveString(1991877748)),
            resources.GetString(StringResolver.ResolveString(1991877790)),
            resources.GetString(StringResolver.ResolveString(1991877800)),
            resources.GetString(StringResolver.ResolveString(1991877810)),
            resources.GetString(StringResolver.ResolveString(1991877852)),
            resources.GetString(StringResolver.ResolveString(1991877862)),
            resources.GetString(StringResolver.ResolveString(1991877872))});
        resources.ApplyResources(this.ComboBoxProtocol, StringResolver.ResolveString(1991878426));
        this.ComboBoxProtocol.Name = StringResolver.ResolveString(1991878426);
        this.ComboBoxProtocol.SelectedIndexChanged += new System.EventHandler(this.ComboBoxProtocol_SelectedIndexChanged);
        // 
        // label2
        // 
        resources.ApplyResources(this.label2, StringResolver.ResolveString(1991878443));
        this.label2.BackColor = System.Drawing.Color.Transparent;
        this.label2.Name = StringResolver.ResolveString(1991878443);
        // 
        // Btn_Cancel
        // 
        this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.Btn_Cancel.Image = Resources.GetCancelImage();
        resources.ApplyResources(this.Btn_Cancel, StringResolver.ResolveString(1991869349));
        this.Btn_Cancel.Name = StringResolver.ResolveString(1991869349);
        this.Btn_Cancel.UseVisualStyleBackColor = true;
        this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
        // 
        // SpinBase
        // 
        resources.ApplyResources(this.SpinBase, StringResolver.ResolveString(1991878462));
        this.SpinBase.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
        this.SpinBase.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.SpinBase.Name = StringResolver.ResolveString(1991878462);
        this.SpinBase.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.SpinBase.ValueChanged += new System.EventHandler(this.SpinBase_ValueChanged);
        // 
        // Btn_OK
        // 
        this.Btn_OK.Image = Resources.GetOkImage();
        resources.ApplyResources(this.Btn_OK, StringResolver.ResolveString(1991878474));
        this.Btn_OK.Name = StringResolver.ResolveString(1991878474);
        this.Btn_OK.UseVisualStyleBackColor = true;
        this.Btn_OK.Click += new System.EventHandler(this.Btn_OK_Click);
        // 
        // DecoderConfigForm
        // 
        resources.ApplyResources(this, StringResolver.ResolveString(1991870056));
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.Btn_Cancel;
        this.Controls.Add(this.toolStripContainer1);
        this.DoubleBuffered = true;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.ResolveString(1991878491);
        this.ShowIcon = false;
        this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
        this.Shown += new System.EventHandler(this.DecoderConfigForm_Shown);
        this.toolStripContainer1.ContentPanel.ResumeLayout(false);
        this.toolStripContainer1.ContentPanel.PerformLayout();
        this.toolStripContainer1.ResumeLayout(false);
        this.toolStripContainer1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.SpinBase)).EndInit();
        this.ResumeLayout(false);
    }
}
