using System;
using System.ComponentModel;
using System.Windows.Forms;

internal sealed class SoundConsentForm : Form
{
	private IContainer components;

	private ToolStripContainer toolStripContainer;

	private Button declineButton;

	private Button agreeButton;

	private RichTextBox consentTextBox;

	public SoundConsentForm()
	{
		InitializeComponent();
		Icon = AppIcons.ffa();
	}

	private void SoundConsentForm_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Escape)
		{
			Close();
		}
	}

	private void AgreeButton_Click(object sender, EventArgs e)
	{
		// This changes the in-memory setting only. No Save call follows here.
		Settings.Default.DSGVOConsent = true;
		DialogResult = DialogResult.OK;
		Close();
	}

	private void DeclineButton_Click(object sender, EventArgs e)
	{
		Settings.Default.DSGVOConsent = false;
		DialogResult = DialogResult.Cancel;
		Close();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(SoundConsentForm));
		toolStripContainer = new ToolStripContainer();
		declineButton = new Button();
		agreeButton = new Button();
		consentTextBox = new RichTextBox();
		toolStripContainer.ContentPanel.SuspendLayout();
		toolStripContainer.SuspendLayout();
		SuspendLayout();
		toolStripContainer.ContentPanel.Controls.Add(declineButton);
		toolStripContainer.ContentPanel.Controls.Add(agreeButton);
		toolStripContainer.ContentPanel.Controls.Add(consentTextBox);
		toolStripContainer.ContentPanel.RenderMode = ToolStripRenderMode.ManagerRenderMode;
		resources.ApplyResources(toolStripContainer.ContentPanel, StringTable.wy(126137216));
		resources.ApplyResources(toolStripContainer, StringTable.wy(126137339));
		toolStripContainer.LeftToolStripPanelVisible = false;
		toolStripContainer.Name = StringTable.wy(126137339);
		toolStripContainer.RightToolStripPanelVisible = false;
		toolStripContainer.TopToolStripPanelVisible = false;
		resources.ApplyResources(declineButton, StringTable.wy(126138323));
		declineButton.DialogResult = DialogResult.Cancel;
		declineButton.Name = StringTable.wy(126138323);
		declineButton.UseVisualStyleBackColor = true;
		declineButton.Click += DeclineButton_Click;
		resources.ApplyResources(agreeButton, StringTable.wy(126138276));
		agreeButton.Name = StringTable.wy(126138276);
		agreeButton.UseVisualStyleBackColor = true;
		agreeButton.Click += AgreeButton_Click;
		resources.ApplyResources(consentTextBox, StringTable.wy(126138297));
		consentTextBox.BorderStyle = BorderStyle.None;
		consentTextBox.Name = StringTable.wy(126138297);
		consentTextBox.ReadOnly = true;
		AcceptButton = agreeButton;
		resources.ApplyResources(this, StringTable.wy(126136966));
		this.AutoScaleMode = AutoScaleMode.Font;
		CancelButton = declineButton;
		this.Controls.Add(toolStripContainer);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		KeyPreview = true;
		MaximizeBox = false;
		MinimizeBox = false;
		this.Name = StringTable.wy(126138251);
		ShowIcon = false;
		ShowInTaskbar = false;
		SizeGripStyle = SizeGripStyle.Hide;
		this.KeyDown += SoundConsentForm_KeyDown;
		toolStripContainer.ContentPanel.ResumeLayout(false);
		toolStripContainer.ResumeLayout(false);
		toolStripContainer.PerformLayout();
		this.ResumeLayout(false);
	}
}
