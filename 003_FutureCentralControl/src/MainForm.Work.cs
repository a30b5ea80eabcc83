using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ObveZa.FutureCentralControl.Properties;

/// <summary>
/// The worker of MainForm: runs the queued WorkItems off the UI thread, reports each programming
/// result as progress and hands it to the HomePanel, then starts the next item.
/// </summary>
internal sealed partial class MainForm
{
	private WorkItem runningItem;

	private void OnDoWork(object sender, DoWorkEventArgs e)
	{
		WorkItem item = (WorkItem)e.Argument;
		this.runningItem = item;
		switch (item.Kind)
		{
			case WorkKind.OpenPort:
				{
					SerialDevice previous = this.device;
					this.device = null;
					if (previous != null)
						previous.Dispose();
					this.device = new SerialDevice((string)item.Payload);
					Settings.Default.WasConnected = true;
					break;
				}
			case WorkKind.CheckForUpdates:
				e.Result = this.CheckForUpdates();
				break;
			case WorkKind.ChannelCommand:
			case WorkKind.SetDecoderFunction:
				{
					// take a slot for the format and address; the reply is the slot
					SerialDevice.DeviceRequest request = new SerialDevice.DeviceRequest(2, item.Attempts, (byte)(item.Priority >> 8), (byte)item.Priority, 1, false);
					request.SetCompletionEvent(new System.Threading.ManualResetEvent(false));
					this.device.EnqueueMessage(request);
					this.device.WaitToSend(request);
					item.Payload = request.HasBuffer() ? (object)(int)request.GetBuffer()[0] : null;
					break;
				}
			default:
				{
					List<FlagHolder> sequence = item.Payload as List<FlagHolder>;
					if (sequence == null)
						sequence = new List<FlagHolder>(new FlagHolder[] { (FlagHolder)item.Payload });
					ProgressWorker progress = new ProgressWorker(this.device, sequence);
					while (!progress.IsFinished())
					{
						if (this.worker.CancellationPending)
							progress.Cancel();
						int processed = progress.Processed();
						progress.Step();
						this.worker.ReportProgress(progress.Percent(), progress.Processed() != processed ? progress.Current() : null);
					}
					break;
				}
		}
	}

	private void OnProgressChanged(object sender, ProgressChangedEventArgs e)
	{
		this.progressBar.Value = Math.Max(0, Math.Min(100, e.ProgressPercentage));
		FlagHolder result = e.UserState as FlagHolder;
		if (result == null || this.homePanel == null || this.runningItem == null)
			return;
		// a read shows only what the decoder answered (first flag 1); a main track write answers
		// 0 once it went out
		bool answered = result.GetFirstFlag() == 1 || (result.GetSource() is WriteMainTrackCommand && result.GetFirstFlag() == 0);
		if (!answered)
			return;
		switch (this.runningItem.Kind)
		{
			case WorkKind.ReadDecoderSettings:
				this.homePanel.ShowDecoderSettings(result);
				break;
			case WorkKind.ReadDecoderConfiguration:
				this.homePanel.ShowDecoderOptions(result);
				break;
			case WorkKind.ReadDccItem:
			case WorkKind.ReadDccList:
				this.homePanel.ShowDccItemValue(result);
				break;
			case WorkKind.WriteDccItem:
			case WorkKind.WriteDccList:
				this.homePanel.ShowDccStatus(result);
				break;
			case WorkKind.ReadSx2paItem:
			case WorkKind.ReadSx2paList:
				this.homePanel.ShowSx2paItem(result);
				break;
			case WorkKind.WriteSx2paItem:
			case WorkKind.WriteSx2paList:
				this.homePanel.ShowDccItem(result);
				break;
		}
	}

	private void OnRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
	{
		WorkItem item = this.runningItem;
		this.runningItem = null;
		this.progressBar.Value = 0;
		if (e.Error != null)
		{
			this.ShowError(this.statusBarMessage.Text, e.Error);
		}
		else if (item != null)
		{
			switch (item.Kind)
			{
				case WorkKind.ReadDccAddress:
					if (this.homePanel != null)
						this.homePanel.ShowDccAddress();
					break;
				case WorkKind.ReadSx2paAddress:
					if (this.homePanel != null)
						this.homePanel.ShowSx2paAddress();
					break;
				case WorkKind.CheckForUpdates:
					this.ShowUpdateInfo(e.Result as System.Xml.XmlDocument);
					break;
				case WorkKind.ChannelCommand:
				case WorkKind.SetDecoderFunction:
					// a slot below 32 was taken: open its throttle
					if (item.Payload is int && (int)item.Payload < 32)
						new ChannelSettingsForm(this, item.Attempts, item.Priority, (int)item.Payload).Show();
					break;
			}
		}
		this.ShowStatus(StatusKind.Ready, Resources.bzr(), this.Text.Replace(StringResolver.ResolveString(1991869592), StringResolver.ResolveString(1991880201)));
		this.ProcessQueue();
	}

	/// <summary>
	/// Asks the update server (Settings.UpdateServer) with the check IDs and the own version; it
	/// answers &lt;update version="major.minor" url="download page"&gt;message&lt;/update&gt;.
	/// </summary>
	private System.Xml.XmlDocument CheckForUpdates()
	{
		Version version = typeof(MainForm).Assembly.GetName().Version;
		string address = string.Format("{0}?id={1}&download={2}&version={3}.{4}", Settings.Default.UpdateServer,
			Settings.Default.UpdateCheckID, Settings.Default.DownloadCheckID, version.Major, version.Minor);
		System.Xml.XmlDocument document = new System.Xml.XmlDocument();
		using (System.Net.WebClient client = new System.Net.WebClient())
			document.LoadXml(client.DownloadString(address));
		return document;
	}

	/// <summary>
	/// Offers the download page when the server names a newer version.
	/// </summary>
	private void ShowUpdateInfo(System.Xml.XmlDocument info)
	{
		this.updateInfo = info;
		System.Xml.XmlElement update = info == null ? null : info.DocumentElement;
		if (update == null || !update.HasAttribute("version"))
			return;
		if (new Version(update.GetAttribute("version")) <= new Version(typeof(MainForm).Assembly.GetName().Version.ToString(2)))
			return;
		if (MessageBox.Show(this, update.InnerText, Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
		{
			try
			{
				System.Diagnostics.Process.Start(update.GetAttribute("url"));
			}
			catch
			{
				MessageBox.Show(this, Resources.byt(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
			}
		}
	}
}
