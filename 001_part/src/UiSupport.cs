using System;
using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// A panel MainForm hosts: it is handed the main window, the library and its index.
/// </summary>
internal interface IMessageSink
{
	void Handle(int value);
	void Handle(MainForm value);
	void Handle(SampleLibrary value);
}

/// <summary>
/// Base of the panels that show under a caption in MainForm.
/// </summary>
internal class CaptionControl : UserControl
{
}

/// <summary>
/// A list view that draws without flicker.
/// </summary>
internal class FileListView : ListView
{
	public FileListView()
	{
		DoubleBuffered = true;
	}
}

/// <summary>
/// The list of the library under Key (GetDependencies), edited as text beside its caption, its items split by ','.
/// </summary>
internal sealed class TextCell : UserControl
{
	private readonly Label label = new Label { Dock = DockStyle.Left, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
	private readonly TextBox box = new TextBox { Dock = DockStyle.Fill };
	private SampleLibrary library;

	public TextCell()
	{
		Height = box.Height;
		Controls.Add(box);
		Controls.Add(label);
		box.TextChanged += OnTextChanged;
	}

	public string Key { get; set; }

	public string Caption
	{
		get { return label.Text; }
		set { label.Text = value; }
	}

	public int LabelWidth
	{
		get { return label.Width; }
		set { label.Width = value; }
	}

	public SampleLibrary Library
	{
		get { return library; }
		set
		{
			library = value;
			List<string> items;
			box.Text = library != null && Key != null && library.GetDependencies().TryGetValue(Key, out items) ? string.Join(",", items) : string.Empty;
		}
	}

	private void OnTextChanged(object sender, EventArgs e)
	{
		if (library != null && Key != null)
		{
			if (box.Text.Length == 0) library.GetDependencies().Remove(Key);
			else library.GetDependencies()[Key] = new List<string>(box.Text.Split(','));
			library.RebuildNameList();
			library.Invalidate();
		}
	}
}

/// <summary>
/// Batch edit of the selected tracks: one volume for all.
/// </summary>
internal sealed class BatchVolumeForm : Form
{
	private readonly NumericUpDown volume = new NumericUpDown { Maximum = 200, Dock = DockStyle.Top };
	private readonly AudioTrack[] tracks;

	public BatchVolumeForm(SampleLibrary library, AudioTrack[] tracks)
	{
		this.tracks = tracks;
		volume.Value = tracks.Length > 0 ? tracks[0].GetVolume() : 100;
		TrackDialog.Lay(this, volume, OnOk);
	}

	private void OnOk(object sender, EventArgs e)
	{
		foreach (AudioTrack track in tracks) track.SetVolume((int)volume.Value);
		DialogResult = DialogResult.OK;
	}
}

/// <summary>
/// Properties of one track: its name and volume.
/// </summary>
internal sealed class TrackPropertiesForm : Form
{
	private readonly TextBox name = new TextBox { Dock = DockStyle.Top };
	private readonly NumericUpDown volume = new NumericUpDown { Maximum = 200, Dock = DockStyle.Top };
	private readonly SampleLibrary library;
	private readonly AudioTrack track;

	public TrackPropertiesForm(SampleLibrary library, AudioTrack track)
	{
		this.library = library;
		this.track = track;
		name.Text = track.GetName();
		volume.Value = track.GetVolume();
		Controls.Add(volume);
		TrackDialog.Lay(this, name, OnOk);
	}

	private void OnOk(object sender, EventArgs e)
	{
		try
		{
			library.RenameEntry(track, name.Text);
			track.SetVolume((int)volume.Value);
			DialogResult = DialogResult.OK;
		}
		catch (Exception error)
		{
			MessageBox.Show(this, error.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}
}

/// <summary>
/// The plain layout BatchVolumeForm and TrackPropertiesForm share: the edit on top, OK and Cancel below.
/// </summary>
internal static class TrackDialog
{
	public static void Lay(Form form, Control edit, EventHandler ok)
	{
		Button okButton = new Button { Dock = DockStyle.Bottom };
		Button cancelButton = new Button { DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
		okButton.Click += ok;
		form.Controls.Add(edit);
		form.Controls.Add(cancelButton);
		form.Controls.Add(okButton);
		form.AcceptButton = okButton;
		form.CancelButton = cancelButton;
		form.FormBorderStyle = FormBorderStyle.FixedDialog;
		form.StartPosition = FormStartPosition.CenterParent;
		form.ClientSize = new System.Drawing.Size(240, 110);
		form.Icon = AppIcons.ffa();
	}
}
