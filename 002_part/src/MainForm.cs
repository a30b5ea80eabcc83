/*
 * Main window working with serial ports and hex-image transfers. The constructor sets up the
 * controls, restores saved settings such as the last port and the saved hex file names, and logs a
 * formatted start-up message. Its fields hold the controls plus busy, cancel, connection and
 * current-job state. The nested types are small data carriers for frame bytes, command bytes,
 * transfer jobs with progress, port entries, config sections and work results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using ObveZa.Update.Properties;

internal sealed partial class MainForm : Form
{
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	public MainForm()
	{
		this.bfg();
		this.debugMenuItem.Visible = false;
		base.Icon = AppResources.ces();
		Settings settings = Settings.cdp();
		Guid downloadCheckID = settings.DownloadCheckID;
		Guid guid = Guid.Empty;
		// An empty DownloadCheckID is replaced with a new random Guid; a non-empty one is kept as
		// is.
		if (guid.Equals(settings.DownloadCheckID))
		{
			settings.DownloadCheckID = Guid.NewGuid();
		}
		this.defaultProgressStyle = this.progressBar.Style;
		this.bft(this, new EventArgs());
		// FindString returns -1 when no item starts with the saved port name, which leaves no port
		// selected.
		this.portComboBox.SelectedIndex = this.portComboBox.FindString(settings.LastSerialPort);
		if (settings.LastHexFiles != null)
		{
			// LastHexFiles is a flat list of alternating keys and values; for example, [A, a.hex,
			// B, b.hex] maps A to a.hex and B to b.hex. A repeated key keeps its last value, and
			// an odd count would make the last key read past the end.
			for (int i = 0; i < settings.LastHexFiles.Count; i += 2)
			{
				this.lastHexFiles[settings.LastHexFiles[i]] = settings.LastHexFiles[i + 1];
			}
		}
		this.bfd(MainForm.gm.Info, AppResources.cfo(), new object[]
		{
			this.Text.Replace(StringLookup.ayo(2044095642), StringLookup.ayo(2044094750))
		});
	}

	private bool isBusy;

	private bool cancelRequested;

	private ProgressBarStyle defaultProgressStyle;

	private readonly List<KeyValuePair<int, int>> addressRanges = new List<KeyValuePair<int, int>>();

	private string currentFileName;

	private bool isConnected;

	private readonly List<MainForm.PortEntry> portEntries = new List<MainForm.PortEntry>();

	private readonly Dictionary<string, string> lastHexFiles = new Dictionary<string, string>();

	private bool isClosing;

	private MainForm.TransferJob currentJob;

	private bool uploadPending;

	private bool verifyEnabled;

	private XmlDocument configDocument;

	private IContainer components;

	private MenuStrip menuStrip;

	private ToolStripMenuItem fileMenuItem;

	private ToolStripMenuItem openMenuItem;

	private ToolStripMenuItem exitMenuItem;

	private ToolStripMenuItem helpMenuItem;

	private ToolStripMenuItem aboutMenuItem;

	private ToolStripContainer toolStripContainer;

	private StatusStrip statusStrip;

	private GroupBox deviceGroupBox;

	private j deviceControl;

	private ToolStripSeparator fileSeparator;

	private GroupBox connectionGroupBox;

	private ComboBox deviceComboBox;

	private ComboBox variantComboBox;

	private RadioButton firmwareRadioButton;

	private RadioButton bootloaderRadioButton;

	private GroupBox fileGroupBox;

	private Button browseButton;

	private TextBox fileTextBox;

	private OpenFileDialog openFileDialog;

	private GroupBox actionGroupBox;

	private Button startButton;

	private Button abortButton;

	private Button readButton;

	private ToolStripStatusLabel statusLabel;

	private BackgroundWorker backgroundWorker;

	private ToolStripProgressBar progressBar;

	private ToolStripSeparator statusSeparator;

	private Label infoLabel;

	private ToolStripStatusLabel portStatusLabel;

	private Button detectButton;

	private RadioButton configRadioButton;

	private ToolStripComboBox portComboBox;

	private ToolStripSeparator portSeparator;

	private SaveFileDialog saveFileDialog;

	private ToolStripMenuItem saveLogMenuItem;

	private ToolStripSeparator optionsSeparator;

	private ToolStripMenuItem optionsMenuItem;

	private ToolStripMenuItem languageMenuItem;

	private ToolStripMenuItem settingsMenuItem;

	private ToolStripMenuItem debugMenuItem;

	private ToolStripMenuItem clearLogMenuItem;

	private ToolStripMenuItem exportMenuItem;

	private ToolStripSeparator helpSeparator;

	private ToolStripMenuItem manualMenuItem;

	private ToolStripMenuItem updateCheckMenuItem;

	/// <summary>
	/// Holds two header bytes and, through the four-argument constructor, two trailer bytes.
	/// hasTrailer is true only in that case; the two-argument form leaves the trailer bytes at
	/// zero.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
	private sealed class FrameSpec
	{
		public FrameSpec(byte headerA, byte headerB)
		{
			this.headerA = headerA;
			this.headerB = headerB;
		}

		public FrameSpec(byte headerA, byte headerB, byte trailerA, byte trailerB)
		{
			this.headerA = headerA;
			this.headerB = headerB;
			this.trailerA = trailerA;
			this.trailerB = trailerB;
			this.hasTrailer = true;
		}

		public readonly byte trailerA;

		public readonly byte trailerB;

		public readonly bool hasTrailer;

		public readonly byte headerA;

		public readonly byte headerB;
	}

	/// <summary>
	/// The constructor's parameter order differs from the field order, and sequential layout
	/// follows the declarations. Marshaled order is therefore param2, param1, param6, param8,
	/// param5, param4, param7, param3, so match constructor arguments by name, not position.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
	public sealed class CommandTemplate
	{
		public CommandTemplate(byte param1, byte param2, byte param7, byte param3, byte param5, byte param4, byte param6, byte param8)
		{
			this.param1 = param1;
			this.param2 = param2;
			this.param7 = param7;
			this.param3 = param3;
			this.param5 = param5;
			this.param4 = param4;
			this.param6 = param6;
			this.param8 = param8;
		}

		public readonly byte param2;

		public readonly byte param1;

		public readonly byte param6;

		public readonly byte param8;

		public readonly byte param5;

		public readonly byte param4;

		public readonly byte param7;

		public readonly byte param3;
	}

	/// <summary>
	/// The two constructors fill separate fields. The four-argument one sets startAddress and
	/// length; the five-argument one sets startAddressExt, lengthExt and data. Fields left out stay
	/// zero or null.
	/// </summary>
	public sealed class TransferJob
	{
		public TransferJob(string fileName, HexImage encoder, int startAddress, int length)
		{
			this.fileName = fileName;
			this.encoder = encoder;
			this.startAddress = startAddress;
			this.length = length;
		}

		public TransferJob(string fileName, HexImage encoder, int startAddressExt, int lengthExt, byte[] data)
		{
			this.fileName = fileName;
			this.encoder = encoder;
			this.startAddressExt = startAddressExt;
			this.lengthExt = lengthExt;
			this.data = data;
		}

		/// <summary>
		/// Treats startAddressExt to lengthExt as an inclusive range. With 0 and 99 and a
		/// progressCount of 49, (49-0+1)/(99-0+1)*100 gives 50. The result is truncated, not
		/// rounded.
		/// </summary>
		public int GetPercent()
		{
			float num = (float)this.progressCount - (float)this.startAddressExt + 1f;
			return (int)(num / ((float)this.lengthExt - (float)this.startAddressExt + 1f) * 100f);
		}

		public readonly byte[] data;

		public readonly HexImage encoder;

		public readonly int length;

		public readonly int lengthExt;

		public readonly string fileName;

		public int progressCount;

		public readonly int startAddress;

		public readonly int startAddressExt;
	}

	public sealed class BytePair
	{
		public BytePair(byte first, byte second)
		{
			this.first = first;
			this.second = second;
		}

		public readonly byte first;

		public readonly byte second;
	}

	private sealed class PortEntry
	{
		/// <summary>
		/// Only tag can change after construction; the other four values are fixed here.
		/// </summary>
		public PortEntry(MainForm.gr portDriver, string portName, SerialPort port, MainForm.TransferJob job)
		{
			this.portDriver = portDriver;
			this.portName = portName;
			this.port = port;
			this.job = job;
		}

		public readonly string portName;

		public readonly MainForm.gr portDriver;

		public readonly SerialPort port;

		public object tag;

		public readonly MainForm.TransferJob job;
	}

	public sealed class ConfigSection
	{
		/// <summary>
		/// The dictionary is kept by reference, so later changes to it show through settings.
		/// </summary>
		public ConfigSection(Dictionary<string, Dictionary<string, string>> settings, string name)
		{
			this.settings = settings;
			this.name = name;
		}

		public readonly string name;

		public readonly Dictionary<string, Dictionary<string, string>> settings;
	}

	private sealed class WorkResult
	{
		public string message;

		public Exception error;

		public MainForm form;
	}
}
