/*
 * Shows a small fixed-size dialog with one progress bar and three labels, which its owner
 * refreshes by calling ShowDownloadProgress or ShowStatus; all display text comes from AppIcons.
 * Between calls, ShowStatus keeps the previous remaining-time estimate and the moment it was made.
 * It shows a time only once the estimate falls at least as fast as wall time passes. Escape or
 * Enter closes the window.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

internal sealed class ProgressForm : System.Windows.Forms.Form
{
	private System.Windows.Forms.ProgressBarStyle defaultBarStyle;
	private TimeSpan? lastRemaining;
	private DateTime? lastEstimateTime;
	private bool estimateSettled;
	private IContainer components;
	private ToolStripContainer toolStripContainer;
	private ProgressBar progressBar;
	private Label detailLabel;
	private Label stageLabel;
	private Label countLabel;
	public ProgressForm()
	{
		InitializeComponent();
		Icon = AppIcons.ffa();
		// Saved after InitializeComponent so that both update methods can restore the bar after
		// ShowStatus switches it to Marquee.
		defaultBarStyle = progressBar.Style;
	}
	public void ShowDownloadProgress(MainForm.TaskProgress progress)
	{
		progressBar.Minimum = 0;
		// Maximum is set before Value because ProgressBar rejects a Value outside Minimum to
		// Maximum with ArgumentOutOfRangeException.
		progressBar.Maximum = progress.Total;
		progressBar.Value = progress.Current;
		progressBar.Style = defaultBarStyle;
		if (progress.IsDone)
		{
			Text = AppIcons.dlk();
			stageLabel.Text = string.Format(AppIcons.dll(), progress.Stage);
		}
		else
		{
			Text = AppIcons.dhw();
			stageLabel.Text = string.Format(AppIcons.dhx(), progress.Stage);
		}
		detailLabel.Text = progress.Message;
		countLabel.Text = string.Empty;
	}
	public void ShowStatus(MainForm.ProgressInfo info)
	{
		Text = AppIcons.dmc();
		if (info.CurrentCount.HasValue && info.TotalCount.HasValue)
		{
			progressBar.Minimum = 0;
			progressBar.Maximum = info.TotalCount.Value;
			progressBar.Value = info.CurrentCount.Value;
			progressBar.Style = defaultBarStyle;
		}
		else
		{
			// Without both counts there is no fraction to show, so the bar just animates.
			progressBar.Style = ProgressBarStyle.Marquee;
		}
		switch (info.Item)
		{
		case MainForm.ProgressStage.Probe:
			stageLabel.Text = AppIcons.dlf();
			break;
		case MainForm.ProgressStage.SetMode:
			stageLabel.Text = AppIcons.dli();
			break;
		case MainForm.ProgressStage.BlockCount:
			stageLabel.Text = AppIcons.dlz();
			break;
		case MainForm.ProgressStage.WriteBlock:
			stageLabel.Text = AppIcons.dlo();
			break;
		case MainForm.ProgressStage.chu:
			stageLabel.Text = AppIcons.dlq();
			break;
		case MainForm.ProgressStage.chx:
			stageLabel.Text = AppIcons.ffe();
			break;
		case MainForm.ProgressStage.chv:
			stageLabel.Text = AppIcons.dme();
			break;
		case MainForm.ProgressStage.ciq:
			stageLabel.Text = AppIcons.dlp();
			break;
		case MainForm.ProgressStage.cit:
			stageLabel.Text = AppIcons.dly();
			break;
		case MainForm.ProgressStage.ciw:
			stageLabel.Text = AppIcons.dlu();
			break;
		case MainForm.ProgressStage.ciu:
			stageLabel.Text = AppIcons.dlw();
			break;
		case MainForm.ProgressStage.cix:
			stageLabel.Text = AppIcons.dlv();
			break;
		}
		if (info.CurrentCount.HasValue && info.TotalCount.HasValue && info.Timestamp.HasValue)
		{
			TimeSpan elapsed = System.DateTime.Now.Subtract(info.Timestamp.Value);
			// Extrapolates linearly from the share done: 30 s elapsed at 25 of 100 gives 120 s
			// total, so 90 s remain, shown as 1 minute 30 seconds.
			double estimatedTotalSeconds = elapsed.TotalSeconds * (double)info.TotalCount.Value / (double)info.CurrentCount.Value;
			TimeSpan remaining = new TimeSpan(0, 0, 0, (int)(estimatedTotalSeconds - elapsed.TotalSeconds));
			if (estimateSettled)
			{
				detailLabel.Text = string.Format(AppIcons.dlt(), remaining.Minutes, remaining.Seconds);
			}
			else
			{
				if (lastEstimateTime.HasValue && lastRemaining.HasValue)
				{
					// Settles once the estimate has dropped since the last call by more than the
					// wall time that passed, scaled by about 1.05. For example, remaining going
					// from 100 s to 97 s over 2 s settles it, since 3 exceeds 2.1. Until then a
					// fixed message replaces the time, and nothing here resets the flag.
					double sinceLastEstimate = System.DateTime.Now.Subtract(lastEstimateTime.Value).TotalSeconds * 1.0499999523162842;
					if (sinceLastEstimate < lastRemaining.Value.Subtract(remaining).TotalSeconds)
					{
						estimateSettled = true;
					}
				}
				detailLabel.Text = AppIcons.dls();
			}
			lastEstimateTime = new DateTime?(System.DateTime.Now);
			lastRemaining = new TimeSpan?(remaining);
		}
		else
		{
			detailLabel.Text = AppIcons.dlx();
		}
		// A Stage above 1 fills the count label; a missing Stage or a Stage of 1 clears it.
		if (info.Stage.HasValue && info.Stage.Value > 1)
		{
			countLabel.Text = string.Format(AppIcons.dlr(), info.Stage.Value);
			return;
		}
		countLabel.Text = string.Empty;
	}
	private void ProgressForm_FormClosed(object sender, FormClosedEventArgs e)
	{
	}
	/// <summary>
	/// Gets keys ahead of child controls because KeyPreview is set in InitializeComponent; the
	/// window shows no close button since ControlBox is off.
	/// </summary>
	private void ProgressForm_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
		{
			Close();
		}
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
		toolStripContainer = new ToolStripContainer();
		countLabel = new Label();
		detailLabel = new Label();
		stageLabel = new Label();
		progressBar = new ProgressBar();
		toolStripContainer.ContentPanel.SuspendLayout();
		toolStripContainer.SuspendLayout();
		SuspendLayout();
		toolStripContainer.BottomToolStripPanelVisible = false;
		toolStripContainer.ContentPanel.Controls.Add(countLabel);
		toolStripContainer.ContentPanel.Controls.Add(detailLabel);
		toolStripContainer.ContentPanel.Controls.Add(stageLabel);
		toolStripContainer.ContentPanel.Controls.Add(progressBar);
		toolStripContainer.ContentPanel.RenderMode = ToolStripRenderMode.ManagerRenderMode;
		toolStripContainer.ContentPanel.Size = new System.Drawing.Size(304, 81);
		toolStripContainer.Dock = DockStyle.Fill;
		toolStripContainer.LeftToolStripPanelVisible = false;
		toolStripContainer.Location = new System.Drawing.Point(0, 0);
		toolStripContainer.Name = "cun";
		toolStripContainer.RightToolStripPanelVisible = false;
		toolStripContainer.Size = new System.Drawing.Size(304, 81);
		toolStripContainer.TabIndex = 0;
		toolStripContainer.TopToolStripPanelVisible = false;
		countLabel.AutoSize = true;
		countLabel.BackColor = System.Drawing.Color.Transparent;
		countLabel.Location = new System.Drawing.Point(12, 71);
		countLabel.Name = "cur";
		countLabel.Size = new System.Drawing.Size(61, 13);
		countLabel.TabIndex = 3;
		countLabel.Text = "cur";
		detailLabel.AutoSize = true;
		detailLabel.BackColor = System.Drawing.Color.Transparent;
		detailLabel.Location = new System.Drawing.Point(12, 58);
		detailLabel.Name = "cup";
		detailLabel.Size = new System.Drawing.Size(78, 13);
		detailLabel.TabIndex = 2;
		detailLabel.Text = "cup";
		stageLabel.AutoSize = true;
		stageLabel.BackColor = System.Drawing.Color.Transparent;
		stageLabel.Location = new System.Drawing.Point(12, 16);
		stageLabel.Name = "cuq";
		stageLabel.Size = new System.Drawing.Size(66, 13);
		stageLabel.TabIndex = 0;
		stageLabel.Text = "cuq";
		progressBar.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		progressBar.Location = new System.Drawing.Point(12, 32);
		progressBar.Name = "cuo";
		progressBar.Size = new System.Drawing.Size(280, 23);
		progressBar.TabIndex = 1;
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		ClientSize = new System.Drawing.Size(304, 81);
		ControlBox = false;
		Controls.Add(toolStripContainer);
		FormBorderStyle = FormBorderStyle.FixedToolWindow;
		KeyPreview = true;
		MaximizeBox = false;
		MaximumSize = new System.Drawing.Size(320, 120);
		MinimizeBox = false;
		MinimumSize = new System.Drawing.Size(320, 120);
		Name = "ProgressForm";
		ShowIcon = false;
		ShowInTaskbar = false;
		SizeGripStyle = SizeGripStyle.Hide;
		StartPosition = FormStartPosition.CenterParent;
		Text = "ProgressForm";
		FormClosed += new FormClosedEventHandler(ProgressForm_FormClosed);
		KeyDown += new KeyEventHandler(ProgressForm_KeyDown);
		toolStripContainer.ContentPanel.ResumeLayout(false);
		toolStripContainer.ContentPanel.PerformLayout();
		toolStripContainer.ResumeLayout(false);
		toolStripContainer.PerformLayout();
		ResumeLayout(false);
	}
}
