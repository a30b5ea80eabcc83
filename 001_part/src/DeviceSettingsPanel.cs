/// <summary>
/// Edits one SampleLibrary's device-wide parameters through pairs of trackbar and numeric controls,
/// plus checkboxes, radio buttons and a drop-down. Each control pair carries a Tag: an int is a
/// byte index written with SetByte, and a string is a key in the dictionary from GetIntSettings.
/// The shared ValueChanged handlers dispatch on that Tag and call Invalidate after every write.
/// RefreshControls copies library values back into the controls under the updating flag, so the
/// handlers it triggers write nothing. A library arrives through the Library property or
/// IMessageSink.Handle, and either one triggers that refresh.
/// </summary>
internal sealed class DeviceSettingsPanel : System.Windows.Forms.UserControl, IMessageSink {
	/// <summary>
	/// Raised only while RefreshControls runs. Every handler that writes to the library checks it,
	/// so values being loaded into controls are not echoed back as edits. RefreshControls also
	/// returns at once when it is already set.
	/// </summary>
	private bool updating;
	private MainForm mainForm;
	/// <summary>
	/// May be null. Each handler then only enables or disables dependent controls and writes
	/// nothing.
	/// </summary>
	private SampleLibrary library;
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.GroupBox groupBox1;
	private System.Windows.Forms.NumericUpDown pitchBend;
	private System.Windows.Forms.RadioButton ptLogarithmic;
	private System.Windows.Forms.RadioButton ptLinear;
	private System.Windows.Forms.RadioButton ptOctave;
	private System.Windows.Forms.GroupBox cutoff;
	private System.Windows.Forms.GroupBox groupBox3;
	private System.Windows.Forms.NumericUpDown minBend;
	private TransparentTrackBar minBendSlider;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.NumericUpDown minPan;
	private TransparentTrackBar minPanSlider;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.NumericUpDown volMin;
	private TransparentTrackBar volMinSlider;
	private System.Windows.Forms.Label label4;
	private System.Windows.Forms.NumericUpDown cutoffHigh;
	private TransparentTrackBar cutoffHighSlider;
	private System.Windows.Forms.Label label27;
	private System.Windows.Forms.GroupBox groupBox6;
	private System.Windows.Forms.NumericUpDown maximumBend;
	private TransparentTrackBar maximumBendSlider;
	private System.Windows.Forms.Label label5;
	private System.Windows.Forms.NumericUpDown maxPan;
	private TransparentTrackBar maxPanSlider;
	private System.Windows.Forms.Label label6;
	private System.Windows.Forms.GroupBox groupBox5;
	private System.Windows.Forms.NumericUpDown setting965;
	private TransparentTrackBar setting965Slider;
	private System.Windows.Forms.Label label29;
	private System.Windows.Forms.NumericUpDown setting964;
	private TransparentTrackBar setting964Slider;
	private System.Windows.Forms.Label label30;
	private System.Windows.Forms.NumericUpDown setting956;
	private TransparentTrackBar setting956Slider;
	private System.Windows.Forms.Label label31;
	private System.Windows.Forms.NumericUpDown setting955;
	private TransparentTrackBar setting955Slider;
	private System.Windows.Forms.Label label32;
	private System.Windows.Forms.GroupBox groupBox7;
	private System.Windows.Forms.CheckBox padSizeHighFrequencies;
	private System.Windows.Forms.CheckBox padNoteOnVelo;
	private System.Windows.Forms.CheckBox padNoteOffVelo;
	private System.Windows.Forms.Label label19;
	private System.Windows.Forms.ComboBox filterMode;
	private System.Windows.Forms.GroupBox groupBox9;
	private System.Windows.Forms.NumericUpDown masterVolBase;
	private TransparentTrackBar masterVolBaseSlider;
	private System.Windows.Forms.Label label8;
	private System.Windows.Forms.NumericUpDown masterPanBase;
	private TransparentTrackBar masterPanBaseSlider;
	private System.Windows.Forms.Label label9;
	private System.Windows.Forms.NumericUpDown masterBendBase;
	private TransparentTrackBar masterBendBaseSlider;
	private System.Windows.Forms.Label label10;
	private System.Windows.Forms.NumericUpDown linearPadSubtract;
	private TransparentTrackBar linearPadSubtractSlider;
	private System.Windows.Forms.Label label11;
	private System.Windows.Forms.NumericUpDown linearPadMode;
	private TransparentTrackBar linearPadModeSlider;
	private System.Windows.Forms.Label label12;
	private System.Windows.Forms.NumericUpDown highPadSubtract;
	private TransparentTrackBar highPadSubtractSlider;
	private System.Windows.Forms.Label label7;
	private System.Windows.Forms.NumericUpDown highPadMode;
	private TransparentTrackBar highPadModeSlider;
	private System.Windows.Forms.Label label13;
	private System.Windows.Forms.NumericUpDown offsetA;
	private TransparentTrackBar offsetASlider;
	private System.Windows.Forms.Label label20;
	private System.Windows.Forms.NumericUpDown offsetB;
	private TransparentTrackBar offsetBSlider;
	private System.Windows.Forms.Label label24;
	private System.Windows.Forms.NumericUpDown cutoffLow;
	private TransparentTrackBar cutoffLowSlider;
	private System.Windows.Forms.Label label26;
	private System.Windows.Forms.GroupBox groupBox11;
	private System.Windows.Forms.NumericUpDown tuneDeviationBase;
	private TransparentTrackBar tuneDeviationBaseSlider;
	private System.Windows.Forms.Label label14;
	private System.Windows.Forms.NumericUpDown lfoMinIntensityBase;
	private TransparentTrackBar lfoMinIntensityBaseSlider;
	private System.Windows.Forms.Label label16;
	private System.Windows.Forms.NumericUpDown lfoAmpIntensityBase;
	private TransparentTrackBar lfoAmpIntensityBaseSlider;
	private System.Windows.Forms.Label label17;
	private System.Windows.Forms.NumericUpDown lfoModAmpBase;
	private TransparentTrackBar lfoModAmpBaseSlider;
	private System.Windows.Forms.Label label18;
	private System.Windows.Forms.NumericUpDown lfoFreqIntensityBase;
	private TransparentTrackBar lfoFreqIntensityBaseSlider;
	private System.Windows.Forms.Label label15;
	private System.Windows.Forms.NumericUpDown setting966;
	private TransparentTrackBar setting966Slider;
	private System.Windows.Forms.Label label28;
	private System.Windows.Forms.GroupBox groupBox122;
	private System.Windows.Forms.Label label5555;
	private System.Windows.Forms.GroupBox groupBox12;
	private System.Windows.Forms.Label label17888;
	private System.Windows.Forms.CheckBox useOldLimiter;
	private System.Windows.Forms.CheckBox limiterHasNoLimitingAlgorithm;
	private System.Windows.Forms.GroupBox groupBox14;
	private System.Windows.Forms.NumericUpDown lfoBaseAdd_p_r_f;
	private TransparentTrackBar lfoBaseAdd_p_r_fSlider;
	private System.Windows.Forms.Label label22;
	private System.Windows.Forms.NumericUpDown lfoBaseAdd_p_r;
	private TransparentTrackBar lfoBaseAdd_p_rSlider;
	private System.Windows.Forms.Label label23;
	private System.Windows.Forms.NumericUpDown lfoBaseAdd_p_f;
	private TransparentTrackBar lfoBaseAdd_p_fSlider;
	private System.Windows.Forms.Label lfoBaseAdd_p_fLabel;
	private System.Windows.Forms.NumericUpDown lfoBaseAdd_p;
	private TransparentTrackBar lfoBaseAdd__pSlider;
	private System.Windows.Forms.Label lfoBaseAdd_pLabel;
	private System.Windows.Forms.CheckBox nonInterpolateResampling;
	private System.Windows.Forms.CheckBox nonInterpolatingProcessing;

	public DeviceSettingsPanel() {
		InitializeComponent();
	}

	/// <summary>
	/// Returns null, so this panel offers no default button to its host.
	/// </summary>
	public System.Windows.Forms.IButtonControl DefaultButton {
		get { return null; }
	}

	/// <summary>
	/// Fixed at -1, and the setter discards its value, so Handle(int) messages have no effect on
	/// this panel.
	/// </summary>
	public int SelectedIndex {
		get { return -1; }
		set { }
	}

	public MainForm MainWindow {
		get { return mainForm; }
		// Rejects null with ArgumentNullException, unlike Library, which accepts null.
		set {
			if (value == null)
				throw new System.ArgumentNullException(StringTable.wy(126213422));
			mainForm = value;
		}
	}

	public SampleLibrary Library {
		get { return library; }
		// Every assignment triggers RefreshControls, including null or the same library again.
		// With null, that call returns before touching any control, so the previous values stay
		// displayed.
		set {
			library = value;
			RefreshControls();
		}
	}

	/// <summary>
	/// Each overload forwards to the matching property, so a Handle(SampleLibrary) message
	/// refreshes the controls exactly as setting Library does.
	/// </summary>
	void IMessageSink.Handle(int value) { SelectedIndex = value; }
	void IMessageSink.Handle(MainForm value) { MainWindow = value; }
	void IMessageSink.Handle(SampleLibrary value) { Library = value; }

	/// <summary>
	/// The three radio buttons share one int setting key: ptOctave writes 0, ptLinear 1 and
	/// ptLogarithmic 2. A switch raises CheckedChanged on both the button being cleared and the one
	/// being checked. Only the checked one passes the Checked test, so each switch writes once.
	/// </summary>
	private void ptLinear_CheckedChanged(object sender, System.EventArgs e) {
		if (library != null && !updating && ptLinear.Checked) {
			library.GetIntSettings()[StringTable.wy(126102346)] = 1;
			library.Invalidate();
		}
	}

	private void ptLogarithmic_CheckedChanged(object sender, System.EventArgs e) {
		if (library != null && !updating && ptLogarithmic.Checked) {
			library.GetIntSettings()[StringTable.wy(126102346)] = 2;
			library.Invalidate();
		}
		// Runs outside the guard so pitchBend follows the logarithmic button during
		// RefreshControls and with no library. pitchBend is editable only in that mode.
		pitchBend.Enabled = ptLogarithmic.Checked;
	}

	private void ptOctave_CheckedChanged(object sender, System.EventArgs e) {
		if (library != null && !updating && ptOctave.Checked) {
			library.GetIntSettings()[StringTable.wy(126102346)] = 0;
			library.Invalidate();
		}
	}

	/// <summary>
	/// Shared by every NumericUpDown. An int Tag, set by BindByte, is a byte index, and the decimal
	/// value is narrowed to byte. Otherwise the Tag is the string key set by BindSetting, and the
	/// value is stored as int, which keeps negatives such as -128 from offsetA. Only the library is
	/// written; the paired trackbar is not moved here.
	/// </summary>
	private void NumericValueChanged(object sender, System.EventArgs e) {
		if (library != null && !updating) {
			System.Windows.Forms.NumericUpDown control = (System.Windows.Forms.NumericUpDown)sender;
			if (control.Tag is int) {
				int index = (int)control.Tag;
				library.SetByte(index, (byte)control.Value);
			} else {
				string key = (string)control.Tag;
				library.GetIntSettings()[key] = (int)control.Value;
			}
			library.Invalidate();
		}
	}

	/// <summary>
	/// Bit 1 (value 2) of byte 967 belongs to this box. Reading the current byte first keeps the
	/// other bits. Example: with flags 7, unchecking gives 7 &amp; 253 = 5.
	/// </summary>
	private void padSizeHighFrequencies_CheckedChanged(object sender, System.EventArgs e) {
		if (library != null && !updating) {
			byte flags = library.GetByteOrDefault(967);
			if (padSizeHighFrequencies.Checked)
				flags |= 2;
			else
				flags &= 253;
			library.SetByte(967, flags);
			library.Invalidate();
		}
	}

	/// <summary>
	/// Same read-modify-write on byte 967, here for bit 0 (value 1). 254 clears only that bit.
	/// </summary>
	private void padNoteOnVelo_CheckedChanged(object sender, System.EventArgs e) {
		if (library != null && !updating) {
			byte flags = library.GetByteOrDefault(967);
			if (padNoteOnVelo.Checked)
				flags |= 1;
			else
				flags &= 254;
			library.SetByte(967, flags);
			library.Invalidate();
		}
	}

	/// <summary>
	/// Same pattern for bit 2 (value 4) of byte 967. 251 clears only that bit.
	/// </summary>
	private void limiterHasNoLimitingAlgorithm_CheckedChanged(object sender, System.EventArgs e) {
		if (library != null && !updating) {
			byte flags = library.GetByteOrDefault(967);
			if (limiterHasNoLimitingAlgorithm.Checked)
				flags |= 4;
			else
				flags &= 251;
			library.SetByte(967, flags);
			library.Invalidate();
		}
	}

	/// <summary>
	/// Writes only while filterMode is at index 1, the one index whose stored value encodes this
	/// box: 1 when checked, 2 when not. At other indexes the box is disabled, and when
	/// filterMode_SelectedIndexChanged clears it, this handler runs without effect.
	/// </summary>
	private void padNoteOffVelo_CheckedChanged(object sender, System.EventArgs e) {
		if (library != null && !updating && filterMode.SelectedIndex == 1) {
			if (padNoteOffVelo.Checked)
				library.GetIntSettings()[StringTable.wy(126102297)] = 1;
			else
				library.GetIntSettings()[StringTable.wy(126102297)] = 2;
			library.Invalidate();
		}
	}

	/// <summary>
	/// Maps the drop-down index to the stored value: 0→0, 1→1 or 2 depending on padNoteOffVelo,
	/// 2→3, 3→4, 4→5. Above index 1 the stored value is therefore index+1. RefreshControls applies
	/// the inverse mapping. Any index outside 0..4, including -1 for no selection, writes nothing.
	/// </summary>
	private void filterMode_SelectedIndexChanged(object sender, System.EventArgs e) {
		if (library == null || updating)
			return;
		switch (filterMode.SelectedIndex) {
			case 0:
				padNoteOffVelo.Enabled = false;
				// Clearing the box happens before the library write below.
				// padNoteOffVelo_CheckedChanged sees an index other than 1 and writes nothing, so
				// only this case's own value is stored.
				padNoteOffVelo.Checked = false;
				library.GetIntSettings()[StringTable.wy(126102297)] = 0;
				library.Invalidate();
				break;
			case 1:
				padNoteOffVelo.Enabled = true;
				if (padNoteOffVelo.Checked)
					library.GetIntSettings()[StringTable.wy(126102297)] = 1;
				else
					library.GetIntSettings()[StringTable.wy(126102297)] = 2;
				library.Invalidate();
				break;
			case 2:
				padNoteOffVelo.Enabled = false;
				padNoteOffVelo.Checked = false;
				library.GetIntSettings()[StringTable.wy(126102297)] = 3;
				library.Invalidate();
				break;
			case 3:
				padNoteOffVelo.Enabled = false;
				padNoteOffVelo.Checked = false;
				library.GetIntSettings()[StringTable.wy(126102297)] = 4;
				library.Invalidate();
				break;
			case 4:
				padNoteOffVelo.Enabled = false;
				padNoteOffVelo.Checked = false;
				library.GetIntSettings()[StringTable.wy(126102297)] = 5;
				library.Invalidate();
				break;
		}
	}

	/// <summary>
	/// Stores 1 or 0 under its key. RefreshControls treats any nonzero stored value as checked.
	/// </summary>
	private void nonInterpolateResampling_CheckedChanged(object sender, System.EventArgs e) {
		if (library != null && !updating) {
			library.GetIntSettings()[StringTable.wy(126212539)] = nonInterpolateResampling.Checked ? 1 : 0;
			library.Invalidate();
		}
	}

	private void nonInterpolatingProcessing_CheckedChanged(object sender, System.EventArgs e) {
		if (library != null && !updating) {
			library.GetIntSettings()[StringTable.wy(126212515)] = nonInterpolatingProcessing.Checked ? 1 : 0;
			library.Invalidate();
		}
		// Outside the guard so the resampling box is enabled only while processing is checked,
		// during refresh as well. Disabling it leaves its checked state and stored value
		// unchanged.
		nonInterpolateResampling.Enabled = nonInterpolatingProcessing.Checked;
	}

	/// <summary>
	/// Slider counterpart of NumericValueChanged, with the same Tag dispatch. TrackBar.Value is
	/// already an int, so string-keyed settings store it unchanged, while byte-indexed ones are
	/// cast to byte.
	/// </summary>
	private void SliderValueChanged(object sender, System.EventArgs e) {
		if (library != null && !updating) {
			System.Windows.Forms.TrackBar slider = (System.Windows.Forms.TrackBar)sender;
			if (slider.Tag is int) {
				int index = (int)slider.Tag;
				library.SetByte(index, (byte)slider.Value);
			} else {
				string key = (string)slider.Tag;
				library.GetIntSettings()[key] = slider.Value;
			}
			library.Invalidate();
		}
	}

	/// <summary>
	/// Tags both controls with the index so either handler writes the same byte, then shows the
	/// byte from GetByteOrDefault. Must run under updating; otherwise setting Value could raise the
	/// ValueChanged handlers and write the value straight back.
	/// </summary>
	private void BindByte(System.Windows.Forms.TrackBar slider, System.Windows.Forms.NumericUpDown numeric, int index) {
		slider.Tag = index;
		numeric.Tag = index;
		byte value = library.GetByteOrDefault(index);
		slider.Value = value;
		numeric.Value = value;
	}

	/// <summary>
	/// A null slider is allowed, as for pitchBend. The stored value is shown only if it lies within
	/// the numeric's Minimum..Maximum. A missing key or an out-of-range value shows 0 in both
	/// controls and leaves the library unchanged. Example: a stored 200 for masterPanBase, whose
	/// maximum is 127, displays as 0.
	/// </summary>
	private void BindSetting(System.Windows.Forms.TrackBar slider, System.Windows.Forms.NumericUpDown numeric, string key) {
		if (slider != null)
			slider.Tag = key;
		numeric.Tag = key;
		int value;
		if (library.GetIntSettings().TryGetValue(key, out value) && value >= numeric.Minimum && value <= numeric.Maximum) {
			if (slider != null)
				slider.Value = value;
			numeric.Value = value;
			return;
		}
		if (slider != null)
			slider.Value = 0;
		numeric.Value = decimal.Zero;
	}

	/// <summary>
	/// Pushes every library value into the controls. The updating flag is raised before the null
	/// check, so the finally clears it on every exit, including that early return.
	/// </summary>
	public void RefreshControls() {
		if (updating)
			return;
		try {
			updating = true;
			if (library == null)
				return;
			int value;
			// A missing key clears all three buttons. An unknown stored value leaves checked
			// whichever button was checked before.
			if (library.GetIntSettings().TryGetValue(StringTable.wy(126102346), out value)) {
				switch (value) {
					case 0:
						ptOctave.Checked = true;
						break;
					case 1:
						ptLinear.Checked = true;
						break;
					case 2:
						ptLogarithmic.Checked = true;
						break;
				}
			} else {
				ptOctave.Checked = false;
				ptLinear.Checked = false;
				ptLogarithmic.Checked = false;
			}
			// Inverse of filterMode_SelectedIndexChanged: stored 1 and 2 both select index 1 and
			// differ only in padNoteOffVelo. Enabled and Checked are set here explicitly because
			// the SelectedIndexChanged handler returns early while updating is set. A value
			// outside 0..5 leaves the controls unchanged.
			if (library.GetIntSettings().TryGetValue(StringTable.wy(126102297), out value)) {
				switch (value) {
					case 0:
						filterMode.SelectedIndex = 0;
						padNoteOffVelo.Enabled = false;
						padNoteOffVelo.Checked = false;
						break;
					case 1:
						filterMode.SelectedIndex = 1;
						padNoteOffVelo.Enabled = true;
						padNoteOffVelo.Checked = true;
						break;
					case 2:
						filterMode.SelectedIndex = 1;
						padNoteOffVelo.Enabled = true;
						padNoteOffVelo.Checked = false;
						break;
					case 3:
						filterMode.SelectedIndex = 2;
						padNoteOffVelo.Enabled = false;
						padNoteOffVelo.Checked = false;
						break;
					case 4:
						filterMode.SelectedIndex = 3;
						padNoteOffVelo.Enabled = false;
						padNoteOffVelo.Checked = false;
						break;
					case 5:
						filterMode.SelectedIndex = 4;
						padNoteOffVelo.Enabled = false;
						padNoteOffVelo.Checked = false;
						break;
				}
			} else {
				filterMode.SelectedIndex = 0;
				padNoteOffVelo.Enabled = false;
				padNoteOffVelo.Checked = false;
			}
			BindSetting(null, pitchBend, StringTable.wy(126214216));
			BindSetting(lfoBaseAdd__pSlider, lfoBaseAdd_p, StringTable.wy(126215691));
			BindSetting(lfoBaseAdd_p_fSlider, lfoBaseAdd_p_f, StringTable.wy(126215711));
			BindSetting(lfoBaseAdd_p_rSlider, lfoBaseAdd_p_r, StringTable.wy(126212598));
			BindSetting(lfoBaseAdd_p_r_fSlider, lfoBaseAdd_p_r_f, StringTable.wy(126212561));
			// A missing key counts as 0. The enabled state of the resampling box is set here
			// because its handler's dependency logic runs only on a change of the processing box.
			if (library.GetIntSettings().TryGetValue(StringTable.wy(126212515), out value) && value != 0) {
				nonInterpolatingProcessing.Checked = true;
				nonInterpolateResampling.Enabled = true;
			} else {
				nonInterpolatingProcessing.Checked = false;
				nonInterpolateResampling.Enabled = false;
			}
			if (library.GetIntSettings().TryGetValue(StringTable.wy(126212539), out value) && value != 0)
				nonInterpolateResampling.Checked = true;
			else
				nonInterpolateResampling.Checked = false;
			BindByte(cutoffHighSlider, cutoffHigh, 958);
			BindByte(cutoffLowSlider, cutoffLow, 957);
			BindByte(volMinSlider, volMin, 953);
			BindByte(minPanSlider, minPan, 954);
			BindByte(minBendSlider, minBend, 962);
			// useOldLimiter shows checked exactly when byte 961 is zero. This matches
			// useOldLimiter_CheckedChanged, which writes 0 when checked.
			value = library.GetByteOrDefault(961);
			useOldLimiter.Checked = value == 0;
			BindSetting(masterBendBaseSlider, masterBendBase, StringTable.wy(126214859));
			BindSetting(masterPanBaseSlider, masterPanBase, StringTable.wy(126214819));
			BindSetting(masterVolBaseSlider, masterVolBase, StringTable.wy(126214841));
			BindSetting(linearPadModeSlider, linearPadMode, StringTable.wy(126214801));
			BindByte(linearPadSubtractSlider, linearPadSubtract, 970);
			BindSetting(highPadSubtractSlider, highPadSubtract, StringTable.wy(126214763));
			BindSetting(offsetBSlider, offsetB, StringTable.wy(126214725));
			BindSetting(offsetASlider, offsetA, StringTable.wy(126214750));
			BindByte(highPadModeSlider, highPadMode, 971);
			// Splits byte 967 into the three flag boxes on bits 0, 1 and 2. Example: a value of 5
			// checks padNoteOnVelo and limiterHasNoLimitingAlgorithm but not
			// padSizeHighFrequencies.
			value = library.GetByteOrDefault(967);
			padNoteOnVelo.Checked = (value & 1) != 0;
			padSizeHighFrequencies.Checked = (value & 2) != 0;
			limiterHasNoLimitingAlgorithm.Checked = (value & 4) != 0;
			BindSetting(lfoMinIntensityBaseSlider, lfoMinIntensityBase, StringTable.wy(126215369));
			BindSetting(lfoModAmpBaseSlider, lfoModAmpBase, StringTable.wy(126215386));
			BindSetting(lfoAmpIntensityBaseSlider, lfoAmpIntensityBase, StringTable.wy(126215342));
			BindByte(tuneDeviationBaseSlider, tuneDeviationBase, 972);
			BindByte(lfoFreqIntensityBaseSlider, lfoFreqIntensityBase, 973);
			BindByte(maximumBendSlider, maximumBend, 950);
			BindByte(maxPanSlider, maxPan, 959);
			BindByte(setting955Slider, setting955, 955);
			BindByte(setting956Slider, setting956, 956);
			BindByte(setting964Slider, setting964, 964);
			BindByte(setting965Slider, setting965, 965);
			BindByte(setting966Slider, setting966, 966);
		} finally {
			updating = false;
		}
	}

	/// <summary>
	/// Checked stores 0 at byte 961. Unchecked stores the value PropertyRegistry.GetDefault returns
	/// for that index, not a fixed constant.
	/// </summary>
	private void useOldLimiter_CheckedChanged(object sender, System.EventArgs e) {
		if (library != null && !updating) {
			if (useOldLimiter.Checked)
				library.SetByte(961, (byte)0);
			else
				library.SetByte(961, PropertyRegistry.GetDefault(961));
			library.Invalidate();
		}
	}

	/// <summary>
	/// Disposes the designer container only when called through Dispose(), then lets the base
	/// control release its child controls.
	/// </summary>
	protected override void Dispose(bool disposing) {
		if (disposing && components != null)
			components.Dispose();
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the layout from the resource manager and sets each control's range, mostly 0..255 or
	/// 0..127. offsetA, offsetB and linearPadMode span -128..127; the decimal bit array with the
	/// sign bit set is -128. Every numeric is wired to NumericValueChanged and every trackbar to
	/// SliderValueChanged, but no Tag is set here. Tags come from BindByte and BindSetting in
	/// RefreshControls, and the handlers read Tag only after finding a non-null library.
	/// </summary>
	private void InitializeComponent() {
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceSettingsPanel));
		this.groupBox1 = new System.Windows.Forms.GroupBox();
		this.pitchBend = new System.Windows.Forms.NumericUpDown();
		this.ptLogarithmic = new System.Windows.Forms.RadioButton();
		this.ptLinear = new System.Windows.Forms.RadioButton();
		this.ptOctave = new System.Windows.Forms.RadioButton();
		this.cutoff = new System.Windows.Forms.GroupBox();
		this.cutoffLow = new System.Windows.Forms.NumericUpDown();
		this.cutoffLowSlider = new TransparentTrackBar();
		this.label26 = new System.Windows.Forms.Label();
		this.cutoffHigh = new System.Windows.Forms.NumericUpDown();
		this.cutoffHighSlider = new TransparentTrackBar();
		this.label27 = new System.Windows.Forms.Label();
		this.groupBox3 = new System.Windows.Forms.GroupBox();
		this.padNoteOffVelo = new System.Windows.Forms.CheckBox();
		this.label19 = new System.Windows.Forms.Label();
		this.filterMode = new System.Windows.Forms.ComboBox();
		this.minBend = new System.Windows.Forms.NumericUpDown();
		this.minBendSlider = new TransparentTrackBar();
		this.label2 = new System.Windows.Forms.Label();
		this.minPan = new System.Windows.Forms.NumericUpDown();
		this.minPanSlider = new TransparentTrackBar();
		this.label3 = new System.Windows.Forms.Label();
		this.volMin = new System.Windows.Forms.NumericUpDown();
		this.volMinSlider = new TransparentTrackBar();
		this.label4 = new System.Windows.Forms.Label();
		this.groupBox6 = new System.Windows.Forms.GroupBox();
		this.maxPan = new System.Windows.Forms.NumericUpDown();
		this.maxPanSlider = new TransparentTrackBar();
		this.label6 = new System.Windows.Forms.Label();
		this.maximumBend = new System.Windows.Forms.NumericUpDown();
		this.maximumBendSlider = new TransparentTrackBar();
		this.label5 = new System.Windows.Forms.Label();
		this.groupBox5 = new System.Windows.Forms.GroupBox();
		this.setting966 = new System.Windows.Forms.NumericUpDown();
		this.setting966Slider = new TransparentTrackBar();
		this.label28 = new System.Windows.Forms.Label();
		this.setting965 = new System.Windows.Forms.NumericUpDown();
		this.setting965Slider = new TransparentTrackBar();
		this.label29 = new System.Windows.Forms.Label();
		this.setting964 = new System.Windows.Forms.NumericUpDown();
		this.setting964Slider = new TransparentTrackBar();
		this.label30 = new System.Windows.Forms.Label();
		this.setting956 = new System.Windows.Forms.NumericUpDown();
		this.setting956Slider = new TransparentTrackBar();
		this.label31 = new System.Windows.Forms.Label();
		this.setting955 = new System.Windows.Forms.NumericUpDown();
		this.setting955Slider = new TransparentTrackBar();
		this.label32 = new System.Windows.Forms.Label();
		this.groupBox7 = new System.Windows.Forms.GroupBox();
		this.limiterHasNoLimitingAlgorithm = new System.Windows.Forms.CheckBox();
		this.padSizeHighFrequencies = new System.Windows.Forms.CheckBox();
		this.padNoteOnVelo = new System.Windows.Forms.CheckBox();
		this.groupBox9 = new System.Windows.Forms.GroupBox();
		this.highPadMode = new System.Windows.Forms.NumericUpDown();
		this.highPadModeSlider = new TransparentTrackBar();
		this.label13 = new System.Windows.Forms.Label();
		this.offsetA = new System.Windows.Forms.NumericUpDown();
		this.offsetASlider = new TransparentTrackBar();
		this.label20 = new System.Windows.Forms.Label();
		this.offsetB = new System.Windows.Forms.NumericUpDown();
		this.offsetBSlider = new TransparentTrackBar();
		this.label24 = new System.Windows.Forms.Label();
		this.highPadSubtract = new System.Windows.Forms.NumericUpDown();
		this.highPadSubtractSlider = new TransparentTrackBar();
		this.label7 = new System.Windows.Forms.Label();
		this.linearPadSubtract = new System.Windows.Forms.NumericUpDown();
		this.linearPadSubtractSlider = new TransparentTrackBar();
		this.label11 = new System.Windows.Forms.Label();
		this.linearPadMode = new System.Windows.Forms.NumericUpDown();
		this.linearPadModeSlider = new TransparentTrackBar();
		this.label12 = new System.Windows.Forms.Label();
		this.masterVolBase = new System.Windows.Forms.NumericUpDown();
		this.masterVolBaseSlider = new TransparentTrackBar();
		this.label8 = new System.Windows.Forms.Label();
		this.masterPanBase = new System.Windows.Forms.NumericUpDown();
		this.masterPanBaseSlider = new TransparentTrackBar();
		this.label9 = new System.Windows.Forms.Label();
		this.masterBendBase = new System.Windows.Forms.NumericUpDown();
		this.masterBendBaseSlider = new TransparentTrackBar();
		this.label10 = new System.Windows.Forms.Label();
		this.groupBox11 = new System.Windows.Forms.GroupBox();
		this.lfoFreqIntensityBase = new System.Windows.Forms.NumericUpDown();
		this.lfoFreqIntensityBaseSlider = new TransparentTrackBar();
		this.label15 = new System.Windows.Forms.Label();
		this.tuneDeviationBase = new System.Windows.Forms.NumericUpDown();
		this.tuneDeviationBaseSlider = new TransparentTrackBar();
		this.label14 = new System.Windows.Forms.Label();
		this.lfoMinIntensityBase = new System.Windows.Forms.NumericUpDown();
		this.lfoMinIntensityBaseSlider = new TransparentTrackBar();
		this.label16 = new System.Windows.Forms.Label();
		this.lfoAmpIntensityBase = new System.Windows.Forms.NumericUpDown();
		this.lfoAmpIntensityBaseSlider = new TransparentTrackBar();
		this.label17 = new System.Windows.Forms.Label();
		this.lfoModAmpBase = new System.Windows.Forms.NumericUpDown();
		this.lfoModAmpBaseSlider = new TransparentTrackBar();
		this.label18 = new System.Windows.Forms.Label();
		this.groupBox122 = new System.Windows.Forms.GroupBox();
		this.label5555 = new System.Windows.Forms.Label();
		this.groupBox12 = new System.Windows.Forms.GroupBox();
		this.label17888 = new System.Windows.Forms.Label();
		this.useOldLimiter = new System.Windows.Forms.CheckBox();
		this.groupBox14 = new System.Windows.Forms.GroupBox();
		this.nonInterpolateResampling = new System.Windows.Forms.CheckBox();
		this.nonInterpolatingProcessing = new System.Windows.Forms.CheckBox();
		this.lfoBaseAdd_p_r_f = new System.Windows.Forms.NumericUpDown();
		this.lfoBaseAdd_p_r_fSlider = new TransparentTrackBar();
		this.label22 = new System.Windows.Forms.Label();
		this.lfoBaseAdd_p_r = new System.Windows.Forms.NumericUpDown();
		this.lfoBaseAdd_p_rSlider = new TransparentTrackBar();
		this.label23 = new System.Windows.Forms.Label();
		this.lfoBaseAdd_p_f = new System.Windows.Forms.NumericUpDown();
		this.lfoBaseAdd_p_fSlider = new TransparentTrackBar();
		this.lfoBaseAdd_p_fLabel = new System.Windows.Forms.Label();
		this.lfoBaseAdd_p = new System.Windows.Forms.NumericUpDown();
		this.lfoBaseAdd__pSlider = new TransparentTrackBar();
		this.lfoBaseAdd_pLabel = new System.Windows.Forms.Label();
		this.groupBox1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pitchBend)).BeginInit();
		this.cutoff.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.cutoffLow)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.cutoffLowSlider)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.cutoffHigh)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.cutoffHighSlider)).BeginInit();
		this.groupBox3.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.minBend)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.minBendSlider)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.minPan)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.minPanSlider)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.volMin)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.volMinSlider)).BeginInit();
		this.groupBox6.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.maxPan)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.maxPanSlider)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.maximumBend)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.maximumBendSlider)).BeginInit();
		this.groupBox5.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.setting966)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.setting966Slider)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.setting965)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.setting965Slider)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.setting964)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.setting964Slider)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.setting956)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.setting956Slider)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.setting955)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.setting955Slider)).BeginInit();
		this.groupBox7.SuspendLayout();
		this.groupBox9.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.highPadMode)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.highPadModeSlider)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.offsetA)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.offsetASlider)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.offsetB)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.offsetBSlider)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.highPadSubtract)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.highPadSubtractSlider)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.linearPadSubtract)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.linearPadSubtractSlider)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.linearPadMode)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.linearPadModeSlider)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.masterVolBase)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.masterVolBaseSlider)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.masterPanBase)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.masterPanBaseSlider)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.masterBendBase)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.masterBendBaseSlider)).BeginInit();
		this.groupBox11.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.lfoFreqIntensityBase)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lfoFreqIntensityBaseSlider)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.tuneDeviationBase)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.tuneDeviationBaseSlider)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lfoMinIntensityBase)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lfoMinIntensityBaseSlider)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lfoAmpIntensityBase)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lfoAmpIntensityBaseSlider)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lfoModAmpBase)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lfoModAmpBaseSlider)).BeginInit();
		this.groupBox122.SuspendLayout();
		this.groupBox12.SuspendLayout();
		this.groupBox14.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.lfoBaseAdd_p_r_f)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lfoBaseAdd_p_r_fSlider)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lfoBaseAdd_p_r)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lfoBaseAdd_p_rSlider)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lfoBaseAdd_p_f)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lfoBaseAdd_p_fSlider)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lfoBaseAdd_p)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lfoBaseAdd__pSlider)).BeginInit();
		this.SuspendLayout();
		// 
		// groupBox1
		// 
		this.groupBox1.Controls.Add(this.pitchBend);
		this.groupBox1.Controls.Add(this.ptLogarithmic);
		this.groupBox1.Controls.Add(this.ptLinear);
		this.groupBox1.Controls.Add(this.ptOctave);
		resources.ApplyResources(this.groupBox1, StringTable.wy(126213435));
		this.groupBox1.Name = StringTable.wy(126213435);
		this.groupBox1.TabStop = false;
		// 
		// pitchBend
		// 
		resources.ApplyResources(this.pitchBend, StringTable.wy(126213388));
		this.pitchBend.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
		this.pitchBend.Name = StringTable.wy(126213388);
		this.pitchBend.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// ptLogarithmic
		// 
		resources.ApplyResources(this.ptLogarithmic, StringTable.wy(126213354));
		this.ptLogarithmic.Name = StringTable.wy(126213354);
		this.ptLogarithmic.TabStop = true;
		this.ptLogarithmic.UseVisualStyleBackColor = true;
		this.ptLogarithmic.CheckedChanged += new System.EventHandler(this.ptLogarithmic_CheckedChanged);
		// 
		// ptLinear
		// 
		resources.ApplyResources(this.ptLinear, StringTable.wy(126213318));
		this.ptLinear.Name = StringTable.wy(126213318);
		this.ptLinear.TabStop = true;
		this.ptLinear.UseVisualStyleBackColor = true;
		this.ptLinear.CheckedChanged += new System.EventHandler(this.ptLinear_CheckedChanged);
		// 
		// ptOctave
		// 
		resources.ApplyResources(this.ptOctave, StringTable.wy(126213287));
		this.ptOctave.Name = StringTable.wy(126213287);
		this.ptOctave.TabStop = true;
		this.ptOctave.UseVisualStyleBackColor = true;
		this.ptOctave.CheckedChanged += new System.EventHandler(this.ptOctave_CheckedChanged);
		// 
		// cutoff
		// 
		this.cutoff.Controls.Add(this.cutoffLow);
		this.cutoff.Controls.Add(this.cutoffLowSlider);
		this.cutoff.Controls.Add(this.label26);
		this.cutoff.Controls.Add(this.cutoffHigh);
		this.cutoff.Controls.Add(this.cutoffHighSlider);
		this.cutoff.Controls.Add(this.label27);
		resources.ApplyResources(this.cutoff, StringTable.wy(126213311));
		this.cutoff.Name = StringTable.wy(126213311);
		this.cutoff.TabStop = false;
		// 
		// cutoffLow
		// 
		resources.ApplyResources(this.cutoffLow, StringTable.wy(126213270));
		this.cutoffLow.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
		this.cutoffLow.Name = StringTable.wy(126213270);
		this.cutoffLow.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// cutoffLowSlider
		// 
		resources.ApplyResources(this.cutoffLowSlider, StringTable.wy(126213239));
		this.cutoffLowSlider.BackColor = System.Drawing.Color.Transparent;
		this.cutoffLowSlider.Maximum = 255;
		this.cutoffLowSlider.Name = StringTable.wy(126213239);
		this.cutoffLowSlider.TickStyle = System.Windows.Forms.TickStyle.None;
		this.cutoffLowSlider.ValueChanged += new System.EventHandler(this.SliderValueChanged);
		// 
		// label26
		// 
		resources.ApplyResources(this.label26, StringTable.wy(126213201));
		this.label26.Name = StringTable.wy(126213201);
		// 
		// cutoffHigh
		// 
		resources.ApplyResources(this.cutoffHigh, StringTable.wy(126213158));
		this.cutoffHigh.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
		this.cutoffHigh.Name = StringTable.wy(126213158);
		this.cutoffHigh.Value = new decimal(new int[] { 11, 0, 0, 0 });
		this.cutoffHigh.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// cutoffHighSlider
		// 
		resources.ApplyResources(this.cutoffHighSlider, StringTable.wy(126213127));
		this.cutoffHighSlider.BackColor = System.Drawing.Color.Transparent;
		this.cutoffHighSlider.Maximum = 255;
		this.cutoffHighSlider.Name = StringTable.wy(126213127);
		this.cutoffHighSlider.TickStyle = System.Windows.Forms.TickStyle.None;
		this.cutoffHighSlider.Value = 11;
		this.cutoffHighSlider.ValueChanged += new System.EventHandler(this.SliderValueChanged);
		// 
		// label27
		// 
		resources.ApplyResources(this.label27, StringTable.wy(126214113));
		this.label27.Name = StringTable.wy(126214113);
		// 
		// groupBox3
		// 
		this.groupBox3.Controls.Add(this.padNoteOffVelo);
		this.groupBox3.Controls.Add(this.label19);
		this.groupBox3.Controls.Add(this.filterMode);
		this.groupBox3.Controls.Add(this.minBend);
		this.groupBox3.Controls.Add(this.minBendSlider);
		this.groupBox3.Controls.Add(this.label2);
		this.groupBox3.Controls.Add(this.minPan);
		this.groupBox3.Controls.Add(this.minPanSlider);
		this.groupBox3.Controls.Add(this.label3);
		this.groupBox3.Controls.Add(this.volMin);
		this.groupBox3.Controls.Add(this.volMinSlider);
		this.groupBox3.Controls.Add(this.label4);
		resources.ApplyResources(this.groupBox3, StringTable.wy(126102916));
		this.groupBox3.Name = StringTable.wy(126102916);
		this.groupBox3.TabStop = false;
		// 
		// padNoteOffVelo
		// 
		resources.ApplyResources(this.padNoteOffVelo, StringTable.wy(126214134));
		this.padNoteOffVelo.Name = StringTable.wy(126214134);
		this.padNoteOffVelo.UseVisualStyleBackColor = true;
		this.padNoteOffVelo.CheckedChanged += new System.EventHandler(this.padNoteOffVelo_CheckedChanged);
		// 
		// label19
		// 
		resources.ApplyResources(this.label19, StringTable.wy(126214090));
		this.label19.Name = StringTable.wy(126214090);
		// 
		// filterMode
		// 
		this.filterMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.filterMode.FormattingEnabled = true;
		this.filterMode.Items.AddRange(new object[] {
			resources.GetString(StringTable.wy(126214109)),
			resources.GetString(StringTable.wy(126214071)),
			resources.GetString(StringTable.wy(126214032)),
			resources.GetString(StringTable.wy(126213997)),
			resources.GetString(StringTable.wy(126213958))});
		resources.ApplyResources(this.filterMode, StringTable.wy(126213923));
		this.filterMode.Name = StringTable.wy(126213923);
		this.filterMode.SelectedIndexChanged += new System.EventHandler(this.filterMode_SelectedIndexChanged);
		// 
		// minBend
		// 
		resources.ApplyResources(this.minBend, StringTable.wy(126213943));
		this.minBend.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
		this.minBend.Name = StringTable.wy(126213943);
		this.minBend.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// minBendSlider
		// 
		resources.ApplyResources(this.minBendSlider, StringTable.wy(126213907));
		this.minBendSlider.BackColor = System.Drawing.Color.Transparent;
		this.minBendSlider.Maximum = 255;
		this.minBendSlider.Name = StringTable.wy(126213907);
		this.minBendSlider.TickStyle = System.Windows.Forms.TickStyle.None;
		this.minBendSlider.ValueChanged += new System.EventHandler(this.SliderValueChanged);
		// 
		// label2
		// 
		resources.ApplyResources(this.label2, StringTable.wy(126213864));
		this.label2.Name = StringTable.wy(126213864);
		// 
		// minPan
		// 
		resources.ApplyResources(this.minPan, StringTable.wy(126213884));
		this.minPan.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
		this.minPan.Name = StringTable.wy(126213884);
		this.minPan.Value = new decimal(new int[] { 20, 0, 0, 0 });
		this.minPan.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// minPanSlider
		// 
		resources.ApplyResources(this.minPanSlider, StringTable.wy(126213846));
		this.minPanSlider.BackColor = System.Drawing.Color.Transparent;
		this.minPanSlider.Maximum = 255;
		this.minPanSlider.Name = StringTable.wy(126213846);
		this.minPanSlider.TickStyle = System.Windows.Forms.TickStyle.None;
		this.minPanSlider.Value = 20;
		this.minPanSlider.ValueChanged += new System.EventHandler(this.SliderValueChanged);
		// 
		// label3
		// 
		resources.ApplyResources(this.label3, StringTable.wy(126213805));
		this.label3.Name = StringTable.wy(126213805);
		// 
		// volMin
		// 
		resources.ApplyResources(this.volMin, StringTable.wy(126213823));
		this.volMin.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
		this.volMin.Name = StringTable.wy(126213823);
		this.volMin.Value = new decimal(new int[] { 120, 0, 0, 0 });
		this.volMin.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// volMinSlider
		// 
		resources.ApplyResources(this.volMinSlider, StringTable.wy(126213785));
		this.volMinSlider.BackColor = System.Drawing.Color.Transparent;
		this.volMinSlider.Maximum = 255;
		this.volMinSlider.Name = StringTable.wy(126213785);
		this.volMinSlider.TickStyle = System.Windows.Forms.TickStyle.None;
		this.volMinSlider.Value = 120;
		this.volMinSlider.ValueChanged += new System.EventHandler(this.SliderValueChanged);
		// 
		// label4
		// 
		resources.ApplyResources(this.label4, StringTable.wy(126213740));
		this.label4.Name = StringTable.wy(126213740);
		// 
		// groupBox6
		// 
		this.groupBox6.Controls.Add(this.maxPan);
		this.groupBox6.Controls.Add(this.maxPanSlider);
		this.groupBox6.Controls.Add(this.label6);
		this.groupBox6.Controls.Add(this.maximumBend);
		this.groupBox6.Controls.Add(this.maximumBendSlider);
		this.groupBox6.Controls.Add(this.label5);
		resources.ApplyResources(this.groupBox6, StringTable.wy(126135775));
		this.groupBox6.Name = StringTable.wy(126135775);
		this.groupBox6.TabStop = false;
		// 
		// maxPan
		// 
		resources.ApplyResources(this.maxPan, StringTable.wy(126213758));
		this.maxPan.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
		this.maxPan.Name = StringTable.wy(126213758);
		this.maxPan.Value = new decimal(new int[] { 8, 0, 0, 0 });
		this.maxPan.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// maxPanSlider
		// 
		resources.ApplyResources(this.maxPanSlider, StringTable.wy(126213724));
		this.maxPanSlider.BackColor = System.Drawing.Color.Transparent;
		this.maxPanSlider.Maximum = 255;
		this.maxPanSlider.Name = StringTable.wy(126213724);
		this.maxPanSlider.TickStyle = System.Windows.Forms.TickStyle.None;
		this.maxPanSlider.Value = 8;
		this.maxPanSlider.ValueChanged += new System.EventHandler(this.SliderValueChanged);
		// 
		// label6
		// 
		resources.ApplyResources(this.label6, StringTable.wy(126213687));
		this.label6.Name = StringTable.wy(126213687);
		// 
		// maximumBend
		// 
		resources.ApplyResources(this.maximumBend, StringTable.wy(126213645));
		this.maximumBend.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
		this.maximumBend.Name = StringTable.wy(126213645);
		this.maximumBend.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// maximumBendSlider
		// 
		resources.ApplyResources(this.maximumBendSlider, StringTable.wy(126210540));
		this.maximumBendSlider.BackColor = System.Drawing.Color.Transparent;
		this.maximumBendSlider.Maximum = 255;
		this.maximumBendSlider.Name = StringTable.wy(126210540);
		this.maximumBendSlider.TickStyle = System.Windows.Forms.TickStyle.None;
		this.maximumBendSlider.ValueChanged += new System.EventHandler(this.SliderValueChanged);
		// 
		// label5
		// 
		resources.ApplyResources(this.label5, StringTable.wy(126210504));
		this.label5.Name = StringTable.wy(126210504);
		// 
		// groupBox5
		// 
		this.groupBox5.Controls.Add(this.setting966);
		this.groupBox5.Controls.Add(this.setting966Slider);
		this.groupBox5.Controls.Add(this.label28);
		this.groupBox5.Controls.Add(this.setting965);
		this.groupBox5.Controls.Add(this.setting965Slider);
		this.groupBox5.Controls.Add(this.label29);
		this.groupBox5.Controls.Add(this.setting964);
		this.groupBox5.Controls.Add(this.setting964Slider);
		this.groupBox5.Controls.Add(this.label30);
		this.groupBox5.Controls.Add(this.setting956);
		this.groupBox5.Controls.Add(this.setting956Slider);
		this.groupBox5.Controls.Add(this.label31);
		this.groupBox5.Controls.Add(this.setting955);
		this.groupBox5.Controls.Add(this.setting955Slider);
		this.groupBox5.Controls.Add(this.label32);
		resources.ApplyResources(this.groupBox5, StringTable.wy(126210467));
		this.groupBox5.Name = StringTable.wy(126210467);
		this.groupBox5.TabStop = false;
		// 
		// setting966
		// 
		resources.ApplyResources(this.setting966, StringTable.wy(126210487));
		this.setting966.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
		this.setting966.Name = StringTable.wy(126210487);
		this.setting966.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// setting966Slider
		// 
		resources.ApplyResources(this.setting966Slider, StringTable.wy(126210458));
		this.setting966Slider.BackColor = System.Drawing.Color.Transparent;
		this.setting966Slider.Maximum = 127;
		this.setting966Slider.Name = StringTable.wy(126210458);
		this.setting966Slider.TickStyle = System.Windows.Forms.TickStyle.None;
		this.setting966Slider.ValueChanged += new System.EventHandler(this.SliderValueChanged);
		// 
		// label28
		// 
		resources.ApplyResources(this.label28, StringTable.wy(126210426));
		this.label28.Name = StringTable.wy(126210426);
		// 
		// setting965
		// 
		resources.ApplyResources(this.setting965, StringTable.wy(126210393));
		this.setting965.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
		this.setting965.Name = StringTable.wy(126210393);
		this.setting965.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// setting965Slider
		// 
		resources.ApplyResources(this.setting965Slider, StringTable.wy(126210359));
		this.setting965Slider.BackColor = System.Drawing.Color.Transparent;
		this.setting965Slider.Maximum = 255;
		this.setting965Slider.Name = StringTable.wy(126210359);
		this.setting965Slider.TickStyle = System.Windows.Forms.TickStyle.None;
		this.setting965Slider.ValueChanged += new System.EventHandler(this.SliderValueChanged);
		// 
		// label29
		// 
		resources.ApplyResources(this.label29, StringTable.wy(126210318));
		this.label29.Name = StringTable.wy(126210318);
		// 
		// setting964
		// 
		resources.ApplyResources(this.setting964, StringTable.wy(126210276));
		this.setting964.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
		this.setting964.Name = StringTable.wy(126210276);
		this.setting964.Value = new decimal(new int[] { 6, 0, 0, 0 });
		this.setting964.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// setting964Slider
		// 
		resources.ApplyResources(this.setting964Slider, StringTable.wy(126210240));
		this.setting964Slider.BackColor = System.Drawing.Color.Transparent;
		this.setting964Slider.Maximum = 127;
		this.setting964Slider.Name = StringTable.wy(126210240);
		this.setting964Slider.TickStyle = System.Windows.Forms.TickStyle.None;
		this.setting964Slider.Value = 6;
		this.setting964Slider.ValueChanged += new System.EventHandler(this.SliderValueChanged);
		// 
		// label30
		// 
		resources.ApplyResources(this.label30, StringTable.wy(126210265));
		this.label30.Name = StringTable.wy(126210265);
		// 
		// setting956
		// 
		resources.ApplyResources(this.setting956, StringTable.wy(126210221));
		this.setting956.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
		this.setting956.Name = StringTable.wy(126210221);
		this.setting956.Value = new decimal(new int[] { 13, 0, 0, 0 });
		this.setting956.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// setting956Slider
		// 
		resources.ApplyResources(this.setting956Slider, StringTable.wy(126210187));
		this.setting956Slider.BackColor = System.Drawing.Color.Transparent;
		this.setting956Slider.Maximum = 127;
		this.setting956Slider.Name = StringTable.wy(126210187);
		this.setting956Slider.TickStyle = System.Windows.Forms.TickStyle.None;
		this.setting956Slider.Value = 13;
		this.setting956Slider.ValueChanged += new System.EventHandler(this.SliderValueChanged);
		// 
		// label31
		// 
		resources.ApplyResources(this.label31, StringTable.wy(126210146));
		this.label31.Name = StringTable.wy(126210146);
		// 
		// setting955
		// 
		resources.ApplyResources(this.setting955, StringTable.wy(126210168));
		this.setting955.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
		this.setting955.Name = StringTable.wy(126210168);
		this.setting955.Value = new decimal(new int[] { 20, 0, 0, 0 });
		this.setting955.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// setting955Slider
		// 
		resources.ApplyResources(this.setting955Slider, StringTable.wy(126210136));
		this.setting955Slider.BackColor = System.Drawing.Color.Transparent;
		this.setting955Slider.Maximum = 127;
		this.setting955Slider.Name = StringTable.wy(126210136);
		this.setting955Slider.TickStyle = System.Windows.Forms.TickStyle.None;
		this.setting955Slider.Value = 20;
		this.setting955Slider.ValueChanged += new System.EventHandler(this.SliderValueChanged);
		// 
		// label32
		// 
		resources.ApplyResources(this.label32, StringTable.wy(126210101));
		this.label32.Name = StringTable.wy(126210101);
		// 
		// groupBox7
		// 
		this.groupBox7.Controls.Add(this.limiterHasNoLimitingAlgorithm);
		this.groupBox7.Controls.Add(this.padSizeHighFrequencies);
		this.groupBox7.Controls.Add(this.padNoteOnVelo);
		resources.ApplyResources(this.groupBox7, StringTable.wy(126114499));
		this.groupBox7.Name = StringTable.wy(126114499);
		this.groupBox7.TabStop = false;
		// 
		// limiterHasNoLimitingAlgorithm
		// 
		resources.ApplyResources(this.limiterHasNoLimitingAlgorithm, StringTable.wy(126210061));
		this.limiterHasNoLimitingAlgorithm.Name = StringTable.wy(126210061);
		this.limiterHasNoLimitingAlgorithm.UseVisualStyleBackColor = true;
		this.limiterHasNoLimitingAlgorithm.CheckedChanged += new System.EventHandler(this.limiterHasNoLimitingAlgorithm_CheckedChanged);
		// 
		// padSizeHighFrequencies
		// 
		resources.ApplyResources(this.padSizeHighFrequencies, StringTable.wy(126211050));
		this.padSizeHighFrequencies.Name = StringTable.wy(126211050);
		this.padSizeHighFrequencies.UseVisualStyleBackColor = true;
		this.padSizeHighFrequencies.CheckedChanged += new System.EventHandler(this.padSizeHighFrequencies_CheckedChanged);
		// 
		// padNoteOnVelo
		// 
		resources.ApplyResources(this.padNoteOnVelo, StringTable.wy(126211014));
		this.padNoteOnVelo.Name = StringTable.wy(126211014);
		this.padNoteOnVelo.UseVisualStyleBackColor = true;
		this.padNoteOnVelo.CheckedChanged += new System.EventHandler(this.padNoteOnVelo_CheckedChanged);
		// 
		// groupBox9
		// 
		this.groupBox9.Controls.Add(this.highPadMode);
		this.groupBox9.Controls.Add(this.highPadModeSlider);
		this.groupBox9.Controls.Add(this.label13);
		this.groupBox9.Controls.Add(this.offsetA);
		this.groupBox9.Controls.Add(this.offsetASlider);
		this.groupBox9.Controls.Add(this.label20);
		this.groupBox9.Controls.Add(this.offsetB);
		this.groupBox9.Controls.Add(this.offsetBSlider);
		this.groupBox9.Controls.Add(this.label24);
		this.groupBox9.Controls.Add(this.highPadSubtract);
		this.groupBox9.Controls.Add(this.highPadSubtractSlider);
		this.groupBox9.Controls.Add(this.label7);
		this.groupBox9.Controls.Add(this.linearPadSubtract);
		this.groupBox9.Controls.Add(this.linearPadSubtractSlider);
		this.groupBox9.Controls.Add(this.label11);
		this.groupBox9.Controls.Add(this.linearPadMode);
		this.groupBox9.Controls.Add(this.linearPadModeSlider);
		this.groupBox9.Controls.Add(this.label12);
		this.groupBox9.Controls.Add(this.masterVolBase);
		this.groupBox9.Controls.Add(this.masterVolBaseSlider);
		this.groupBox9.Controls.Add(this.label8);
		this.groupBox9.Controls.Add(this.masterPanBase);
		this.groupBox9.Controls.Add(this.masterPanBaseSlider);
		this.groupBox9.Controls.Add(this.label9);
		this.groupBox9.Controls.Add(this.masterBendBase);
		this.groupBox9.Controls.Add(this.masterBendBaseSlider);
		this.groupBox9.Controls.Add(this.label10);
		resources.ApplyResources(this.groupBox9, StringTable.wy(126210978));
		this.groupBox9.Name = StringTable.wy(126210978);
		this.groupBox9.TabStop = false;
		// 
		// highPadMode
		// 
		resources.ApplyResources(this.highPadMode, StringTable.wy(126211000));
		this.highPadMode.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
		this.highPadMode.Name = StringTable.wy(126211000);
		this.highPadMode.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// highPadModeSlider
		// 
		resources.ApplyResources(this.highPadModeSlider, StringTable.wy(126210914));
		this.highPadModeSlider.BackColor = System.Drawing.Color.Transparent;
		this.highPadModeSlider.Maximum = 255;
		this.highPadModeSlider.Name = StringTable.wy(126210914);
		this.highPadModeSlider.TickStyle = System.Windows.Forms.TickStyle.None;
		this.highPadModeSlider.ValueChanged += new System.EventHandler(this.SliderValueChanged);
		// 
		// label13
		// 
		resources.ApplyResources(this.label13, StringTable.wy(126210889));
		this.label13.Name = StringTable.wy(126210889);
		// 
		// offsetA
		// 
		resources.ApplyResources(this.offsetA, StringTable.wy(126210859));
		this.offsetA.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
		this.offsetA.Minimum = new decimal(new int[] { 128, 0, 0, -2147483648 });
		this.offsetA.Name = StringTable.wy(126210859);
		this.offsetA.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// offsetASlider
		// 
		resources.ApplyResources(this.offsetASlider, StringTable.wy(126210835));
		this.offsetASlider.BackColor = System.Drawing.Color.Transparent;
		this.offsetASlider.Maximum = 127;
		this.offsetASlider.Minimum = -128;
		this.offsetASlider.Name = StringTable.wy(126210835);
		this.offsetASlider.TickStyle = System.Windows.Forms.TickStyle.None;
		this.offsetASlider.ValueChanged += new System.EventHandler(this.SliderValueChanged);
		// 
		// label20
		// 
		resources.ApplyResources(this.label20, StringTable.wy(126210804));
		this.label20.Name = StringTable.wy(126210804);
		// 
		// offsetB
		// 
		resources.ApplyResources(this.offsetB, StringTable.wy(126210772));
		this.offsetB.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
		this.offsetB.Minimum = new decimal(new int[] { 128, 0, 0, -2147483648 });
		this.offsetB.Name = StringTable.wy(126210772);
		this.offsetB.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// offsetBSlider
		// 
		resources.ApplyResources(this.offsetBSlider, StringTable.wy(126210748));
		this.offsetBSlider.BackColor = System.Drawing.Color.Transparent;
		this.offsetBSlider.Maximum = 127;
		this.offsetBSlider.Minimum = -128;
		this.offsetBSlider.Name = StringTable.wy(126210748);
		this.offsetBSlider.TickStyle = System.Windows.Forms.TickStyle.None;
		this.offsetBSlider.ValueChanged += new System.EventHandler(this.SliderValueChanged);
		// 
		// label24
		// 
		resources.ApplyResources(this.label24, StringTable.wy(126210657));
		this.label24.Name = StringTable.wy(126210657);
		// 
		// highPadSubtract
		// 
		resources.ApplyResources(this.highPadSubtract, StringTable.wy(126210625));
		this.highPadSubtract.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
		this.highPadSubtract.Name = StringTable.wy(126210625);
		this.highPadSubtract.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// highPadSubtractSlider
		// 
		resources.ApplyResources(this.highPadSubtractSlider, StringTable.wy(126210605));
		this.highPadSubtractSlider.BackColor = System.Drawing.Color.Transparent;
		this.highPadSubtractSlider.Maximum = 127;
		this.highPadSubtractSlider.Name = StringTable.wy(126210605);
		this.highPadSubtractSlider.TickStyle = System.Windows.Forms.TickStyle.None;
		this.highPadSubtractSlider.ValueChanged += new System.EventHandler(this.SliderValueChanged);
		// 
		// label7
		// 
		resources.ApplyResources(this.label7, StringTable.wy(126210578));
		this.label7.Name = StringTable.wy(126210578);
		// 
		// linearPadSubtract
		// 
		resources.ApplyResources(this.linearPadSubtract, StringTable.wy(126211574));
		this.linearPadSubtract.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
		this.linearPadSubtract.Name = StringTable.wy(126211574);
		this.linearPadSubtract.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// linearPadSubtractSlider
		// 
		resources.ApplyResources(this.linearPadSubtractSlider, StringTable.wy(126211488));
		this.linearPadSubtractSlider.BackColor = System.Drawing.Color.Transparent;
		this.linearPadSubtractSlider.Maximum = 255;
		this.linearPadSubtractSlider.Name = StringTable.wy(126211488);
		this.linearPadSubtractSlider.TickStyle = System.Windows.Forms.TickStyle.None;
		this.linearPadSubtractSlider.ValueChanged += new System.EventHandler(this.SliderValueChanged);
		// 
		// label11
		// 
		resources.ApplyResources(this.label11, StringTable.wy(126211463));
		this.label11.Name = StringTable.wy(126211463);
		// 
		// linearPadMode
		// 
		resources.ApplyResources(this.linearPadMode, StringTable.wy(126211433));
		this.linearPadMode.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
		this.linearPadMode.Minimum = new decimal(new int[] { 128, 0, 0, -2147483648 });
		this.linearPadMode.Name = StringTable.wy(126211433);
		this.linearPadMode.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// linearPadModeSlider
		// 
		resources.ApplyResources(this.linearPadModeSlider, StringTable.wy(126211406));
		this.linearPadModeSlider.BackColor = System.Drawing.Color.Transparent;
		this.linearPadModeSlider.Maximum = 127;
		this.linearPadModeSlider.Minimum = -128;
		this.linearPadModeSlider.Name = StringTable.wy(126211406);
		this.linearPadModeSlider.TickStyle = System.Windows.Forms.TickStyle.None;
		this.linearPadModeSlider.ValueChanged += new System.EventHandler(this.SliderValueChanged);
		// 
		// label12
		// 
		resources.ApplyResources(this.label12, StringTable.wy(126211376));
		this.label12.Name = StringTable.wy(126211376);
		// 
		// masterVolBase
		// 
		resources.ApplyResources(this.masterVolBase, StringTable.wy(126211345));
		this.masterVolBase.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
		this.masterVolBase.Name = StringTable.wy(126211345);
		this.masterVolBase.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// masterVolBaseSlider
		// 
		resources.ApplyResources(this.masterVolBaseSlider, StringTable.wy(126211316));
		this.masterVolBaseSlider.BackColor = System.Drawing.Color.Transparent;
		this.masterVolBaseSlider.Maximum = 255;
		this.masterVolBaseSlider.Name = StringTable.wy(126211316);
		this.masterVolBaseSlider.TickStyle = System.Windows.Forms.TickStyle.None;
		this.masterVolBaseSlider.ValueChanged += new System.EventHandler(this.SliderValueChanged);
		// 
		// label8
		// 
		resources.ApplyResources(this.label8, StringTable.wy(126211284));
		this.label8.Name = StringTable.wy(126211284);
		// 
		// masterPanBase
		// 
		resources.ApplyResources(this.masterPanBase, StringTable.wy(126211251));
		this.masterPanBase.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
		this.masterPanBase.Name = StringTable.wy(126211251);
		this.masterPanBase.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// masterPanBaseSlider
		// 
		resources.ApplyResources(this.masterPanBaseSlider, StringTable.wy(126211220));
		this.masterPanBaseSlider.BackColor = System.Drawing.Color.Transparent;
		this.masterPanBaseSlider.Maximum = 127;
		this.masterPanBaseSlider.Name = StringTable.wy(126211220);
		this.masterPanBaseSlider.TickStyle = System.Windows.Forms.TickStyle.None;
		this.masterPanBaseSlider.ValueChanged += new System.EventHandler(this.SliderValueChanged);
		// 
		// label9
		// 
		resources.ApplyResources(this.label9, StringTable.wy(126211186));
		this.label9.Name = StringTable.wy(126211186);
		// 
		// masterBendBase
		// 
		resources.ApplyResources(this.masterBendBase, StringTable.wy(126211151));
		this.masterBendBase.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
		this.masterBendBase.Name = StringTable.wy(126211151);
		this.masterBendBase.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// masterBendBaseSlider
		// 
		resources.ApplyResources(this.masterBendBaseSlider, StringTable.wy(126211122));
		this.masterBendBaseSlider.BackColor = System.Drawing.Color.Transparent;
		this.masterBendBaseSlider.Maximum = 127;
		this.masterBendBaseSlider.Name = StringTable.wy(126211122);
		this.masterBendBaseSlider.TickStyle = System.Windows.Forms.TickStyle.None;
		this.masterBendBaseSlider.ValueChanged += new System.EventHandler(this.SliderValueChanged);
		// 
		// label10
		// 
		resources.ApplyResources(this.label10, StringTable.wy(126211090));
		this.label10.Name = StringTable.wy(126211090);
		// 
		// groupBox11
		// 
		this.groupBox11.Controls.Add(this.lfoFreqIntensityBase);
		this.groupBox11.Controls.Add(this.lfoFreqIntensityBaseSlider);
		this.groupBox11.Controls.Add(this.label15);
		this.groupBox11.Controls.Add(this.tuneDeviationBase);
		this.groupBox11.Controls.Add(this.tuneDeviationBaseSlider);
		this.groupBox11.Controls.Add(this.label14);
		this.groupBox11.Controls.Add(this.lfoMinIntensityBase);
		this.groupBox11.Controls.Add(this.lfoMinIntensityBaseSlider);
		this.groupBox11.Controls.Add(this.label16);
		this.groupBox11.Controls.Add(this.lfoAmpIntensityBase);
		this.groupBox11.Controls.Add(this.lfoAmpIntensityBaseSlider);
		this.groupBox11.Controls.Add(this.label17);
		this.groupBox11.Controls.Add(this.lfoModAmpBase);
		this.groupBox11.Controls.Add(this.lfoModAmpBaseSlider);
		this.groupBox11.Controls.Add(this.label18);
		resources.ApplyResources(this.groupBox11, StringTable.wy(126212081));
		this.groupBox11.Name = StringTable.wy(126212081);
		this.groupBox11.TabStop = false;
		// 
		// lfoFreqIntensityBase
		// 
		resources.ApplyResources(this.lfoFreqIntensityBase, StringTable.wy(126212037));
		this.lfoFreqIntensityBase.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
		this.lfoFreqIntensityBase.Name = StringTable.wy(126212037);
		this.lfoFreqIntensityBase.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// lfoFreqIntensityBaseSlider
		// 
		resources.ApplyResources(this.lfoFreqIntensityBaseSlider, StringTable.wy(126212009));
		this.lfoFreqIntensityBaseSlider.BackColor = System.Drawing.Color.Transparent;
		this.lfoFreqIntensityBaseSlider.Maximum = 255;
		this.lfoFreqIntensityBaseSlider.Name = StringTable.wy(126212009);
		this.lfoFreqIntensityBaseSlider.TickStyle = System.Windows.Forms.TickStyle.None;
		this.lfoFreqIntensityBaseSlider.ValueChanged += new System.EventHandler(this.SliderValueChanged);
		// 
		// label15
		// 
		resources.ApplyResources(this.label15, StringTable.wy(126211974));
		this.label15.Name = StringTable.wy(126211974);
		// 
		// tuneDeviationBase
		// 
		resources.ApplyResources(this.tuneDeviationBase, StringTable.wy(126211938));
		this.tuneDeviationBase.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
		this.tuneDeviationBase.Name = StringTable.wy(126211938);
		this.tuneDeviationBase.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// tuneDeviationBaseSlider
		// 
		resources.ApplyResources(this.tuneDeviationBaseSlider, StringTable.wy(126211914));
		this.tuneDeviationBaseSlider.BackColor = System.Drawing.Color.Transparent;
		this.tuneDeviationBaseSlider.Maximum = 255;
		this.tuneDeviationBaseSlider.Name = StringTable.wy(126211914);
		this.tuneDeviationBaseSlider.TickStyle = System.Windows.Forms.TickStyle.None;
		this.tuneDeviationBaseSlider.ValueChanged += new System.EventHandler(this.SliderValueChanged);
		// 
		// label14
		// 
		resources.ApplyResources(this.label14, StringTable.wy(126211887));
		this.label14.Name = StringTable.wy(126211887);
		// 
		// lfoMinIntensityBase
		// 
		resources.ApplyResources(this.lfoMinIntensityBase, StringTable.wy(126211855));
		this.lfoMinIntensityBase.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
		this.lfoMinIntensityBase.Name = StringTable.wy(126211855);
		this.lfoMinIntensityBase.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// lfoMinIntensityBaseSlider
		// 
		resources.ApplyResources(this.lfoMinIntensityBaseSlider, StringTable.wy(126211826));
		this.lfoMinIntensityBaseSlider.BackColor = System.Drawing.Color.Transparent;
		this.lfoMinIntensityBaseSlider.Maximum = 127;
		this.lfoMinIntensityBaseSlider.Name = StringTable.wy(126211826);
		this.lfoMinIntensityBaseSlider.TickStyle = System.Windows.Forms.TickStyle.None;
		this.lfoMinIntensityBaseSlider.ValueChanged += new System.EventHandler(this.SliderValueChanged);
		// 
		// label16
		// 
		resources.ApplyResources(this.label16, StringTable.wy(126211794));
		this.label16.Name = StringTable.wy(126211794);
		// 
		// lfoAmpIntensityBase
		// 
		resources.ApplyResources(this.lfoAmpIntensityBase, StringTable.wy(126211761));
		this.lfoAmpIntensityBase.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
		this.lfoAmpIntensityBase.Name = StringTable.wy(126211761);
		this.lfoAmpIntensityBase.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// lfoAmpIntensityBaseSlider
		// 
		resources.ApplyResources(this.lfoAmpIntensityBaseSlider, StringTable.wy(126211728));
		this.lfoAmpIntensityBaseSlider.BackColor = System.Drawing.Color.Transparent;
		this.lfoAmpIntensityBaseSlider.Maximum = 255;
		this.lfoAmpIntensityBaseSlider.Name = StringTable.wy(126211728);
		this.lfoAmpIntensityBaseSlider.TickStyle = System.Windows.Forms.TickStyle.None;
		this.lfoAmpIntensityBaseSlider.ValueChanged += new System.EventHandler(this.SliderValueChanged);
		// 
		// label17
		// 
		resources.ApplyResources(this.label17, StringTable.wy(126211692));
		this.label17.Name = StringTable.wy(126211692);
		// 
		// lfoModAmpBase
		// 
		resources.ApplyResources(this.lfoModAmpBase, StringTable.wy(126211655));
		this.lfoModAmpBase.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
		this.lfoModAmpBase.Name = StringTable.wy(126211655);
		this.lfoModAmpBase.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// lfoModAmpBaseSlider
		// 
		resources.ApplyResources(this.lfoModAmpBaseSlider, StringTable.wy(126211622));
		this.lfoModAmpBaseSlider.BackColor = System.Drawing.Color.Transparent;
		this.lfoModAmpBaseSlider.Maximum = 255;
		this.lfoModAmpBaseSlider.Name = StringTable.wy(126211622);
		this.lfoModAmpBaseSlider.TickStyle = System.Windows.Forms.TickStyle.None;
		this.lfoModAmpBaseSlider.ValueChanged += new System.EventHandler(this.SliderValueChanged);
		// 
		// label18
		// 
		resources.ApplyResources(this.label18, StringTable.wy(126211586));
		this.label18.Name = StringTable.wy(126211586);
		// 
		// groupBox122
		// 
		this.groupBox122.Controls.Add(this.label5555);
		resources.ApplyResources(this.groupBox122, StringTable.wy(126211613));
		this.groupBox122.Name = StringTable.wy(126211613);
		this.groupBox122.TabStop = false;
		// 
		// label5555
		// 
		resources.ApplyResources(this.label5555, StringTable.wy(126145476));
		this.label5555.Name = StringTable.wy(126145476);
		// 
		// groupBox12
		// 
		this.groupBox12.Controls.Add(this.label17888);
		this.groupBox12.Controls.Add(this.useOldLimiter);
		resources.ApplyResources(this.groupBox12, StringTable.wy(126144619));
		this.groupBox12.Name = StringTable.wy(126144619);
		this.groupBox12.TabStop = false;
		// 
		// label17888
		// 
		resources.ApplyResources(this.label17888, StringTable.wy(126208494));
		this.label17888.Name = StringTable.wy(126208494);
		// 
		// useOldLimiter
		// 
		resources.ApplyResources(this.useOldLimiter, StringTable.wy(126208450));
		this.useOldLimiter.Name = StringTable.wy(126208450);
		this.useOldLimiter.UseVisualStyleBackColor = true;
		this.useOldLimiter.CheckedChanged += new System.EventHandler(this.useOldLimiter_CheckedChanged);
		// 
		// groupBox14
		// 
		this.groupBox14.Controls.Add(this.nonInterpolateResampling);
		this.groupBox14.Controls.Add(this.nonInterpolatingProcessing);
		this.groupBox14.Controls.Add(this.lfoBaseAdd_p_r_f);
		this.groupBox14.Controls.Add(this.lfoBaseAdd_p_r_fSlider);
		this.groupBox14.Controls.Add(this.label22);
		this.groupBox14.Controls.Add(this.lfoBaseAdd_p_r);
		this.groupBox14.Controls.Add(this.lfoBaseAdd_p_rSlider);
		this.groupBox14.Controls.Add(this.label23);
		this.groupBox14.Controls.Add(this.lfoBaseAdd_p_f);
		this.groupBox14.Controls.Add(this.lfoBaseAdd_p_fSlider);
		this.groupBox14.Controls.Add(this.lfoBaseAdd_p_fLabel);
		this.groupBox14.Controls.Add(this.lfoBaseAdd_p);
		this.groupBox14.Controls.Add(this.lfoBaseAdd__pSlider);
		this.groupBox14.Controls.Add(this.lfoBaseAdd_pLabel);
		resources.ApplyResources(this.groupBox14, StringTable.wy(126208471));
		this.groupBox14.Name = StringTable.wy(126208471);
		this.groupBox14.TabStop = false;
		// 
		// nonInterpolateResampling
		// 
		resources.ApplyResources(this.nonInterpolateResampling, StringTable.wy(126208426));
		this.nonInterpolateResampling.Name = StringTable.wy(126208426);
		this.nonInterpolateResampling.UseVisualStyleBackColor = true;
		this.nonInterpolateResampling.CheckedChanged += new System.EventHandler(this.nonInterpolateResampling_CheckedChanged);
		// 
		// nonInterpolatingProcessing
		// 
		resources.ApplyResources(this.nonInterpolatingProcessing, StringTable.wy(126208397));
		this.nonInterpolatingProcessing.Name = StringTable.wy(126208397);
		this.nonInterpolatingProcessing.UseVisualStyleBackColor = true;
		this.nonInterpolatingProcessing.CheckedChanged += new System.EventHandler(this.nonInterpolatingProcessing_CheckedChanged);
		// 
		// lfoBaseAdd_p_r_f
		// 
		resources.ApplyResources(this.lfoBaseAdd_p_r_f, StringTable.wy(126208365));
		this.lfoBaseAdd_p_r_f.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
		this.lfoBaseAdd_p_r_f.Name = StringTable.wy(126208365);
		this.lfoBaseAdd_p_r_f.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// lfoBaseAdd_p_r_fSlider
		// 
		resources.ApplyResources(this.lfoBaseAdd_p_r_fSlider, StringTable.wy(126208330));
		this.lfoBaseAdd_p_r_fSlider.BackColor = System.Drawing.Color.Transparent;
		this.lfoBaseAdd_p_r_fSlider.Maximum = 255;
		this.lfoBaseAdd_p_r_fSlider.Name = StringTable.wy(126208330);
		this.lfoBaseAdd_p_r_fSlider.TickStyle = System.Windows.Forms.TickStyle.None;
		this.lfoBaseAdd_p_r_fSlider.ValueChanged += new System.EventHandler(this.SliderValueChanged);
		// 
		// label22
		// 
		resources.ApplyResources(this.label22, StringTable.wy(126208292));
		this.label22.Name = StringTable.wy(126208292);
		// 
		// lfoBaseAdd_p_r
		// 
		resources.ApplyResources(this.lfoBaseAdd_p_r, StringTable.wy(126208317));
		this.lfoBaseAdd_p_r.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
		this.lfoBaseAdd_p_r.Name = StringTable.wy(126208317);
		this.lfoBaseAdd_p_r.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// lfoBaseAdd_p_rSlider
		// 
		resources.ApplyResources(this.lfoBaseAdd_p_rSlider, StringTable.wy(126208230));
		this.lfoBaseAdd_p_rSlider.BackColor = System.Drawing.Color.Transparent;
		this.lfoBaseAdd_p_rSlider.Maximum = 127;
		this.lfoBaseAdd_p_rSlider.Name = StringTable.wy(126208230);
		this.lfoBaseAdd_p_rSlider.TickStyle = System.Windows.Forms.TickStyle.None;
		this.lfoBaseAdd_p_rSlider.ValueChanged += new System.EventHandler(this.SliderValueChanged);
		// 
		// label23
		// 
		resources.ApplyResources(this.label23, StringTable.wy(126208204));
		this.label23.Name = StringTable.wy(126208204);
		// 
		// lfoBaseAdd_p_f
		// 
		resources.ApplyResources(this.lfoBaseAdd_p_f, StringTable.wy(126208177));
		this.lfoBaseAdd_p_f.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
		this.lfoBaseAdd_p_f.Name = StringTable.wy(126208177);
		this.lfoBaseAdd_p_f.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// lfoBaseAdd_p_fSlider
		// 
		resources.ApplyResources(this.lfoBaseAdd_p_fSlider, StringTable.wy(126208154));
		this.lfoBaseAdd_p_fSlider.BackColor = System.Drawing.Color.Transparent;
		this.lfoBaseAdd_p_fSlider.Maximum = 127;
		this.lfoBaseAdd_p_fSlider.Name = StringTable.wy(126208154);
		this.lfoBaseAdd_p_fSlider.TickStyle = System.Windows.Forms.TickStyle.None;
		this.lfoBaseAdd_p_fSlider.ValueChanged += new System.EventHandler(this.SliderValueChanged);
		// 
		// lfoBaseAdd_p_fLabel
		// 
		resources.ApplyResources(this.lfoBaseAdd_p_fLabel, StringTable.wy(126208064));
		this.lfoBaseAdd_p_fLabel.Name = StringTable.wy(126208064);
		// 
		// lfoBaseAdd_p
		// 
		resources.ApplyResources(this.lfoBaseAdd_p, StringTable.wy(126208037));
		this.lfoBaseAdd_p.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
		this.lfoBaseAdd_p.Name = StringTable.wy(126208037);
		this.lfoBaseAdd_p.ValueChanged += new System.EventHandler(this.NumericValueChanged);
		// 
		// lfoBaseAdd__pSlider
		// 
		resources.ApplyResources(this.lfoBaseAdd__pSlider, StringTable.wy(126208004));
		this.lfoBaseAdd__pSlider.BackColor = System.Drawing.Color.Transparent;
		this.lfoBaseAdd__pSlider.Maximum = 127;
		this.lfoBaseAdd__pSlider.Name = StringTable.wy(126208004);
		this.lfoBaseAdd__pSlider.TickStyle = System.Windows.Forms.TickStyle.None;
		this.lfoBaseAdd__pSlider.ValueChanged += new System.EventHandler(this.SliderValueChanged);
		// 
		// lfoBaseAdd_pLabel
		// 
		resources.ApplyResources(this.lfoBaseAdd_pLabel, StringTable.wy(126208992));
		this.lfoBaseAdd_pLabel.Name = StringTable.wy(126208992);
		// 
		// DeviceSettingsPanel
		// 
		resources.ApplyResources(this, StringTable.wy(126136966));
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.Transparent;
		this.Controls.Add(this.groupBox14);
		this.Controls.Add(this.groupBox12);
		this.Controls.Add(this.groupBox122);
		this.Controls.Add(this.groupBox11);
		this.Controls.Add(this.groupBox9);
		this.Controls.Add(this.groupBox7);
		this.Controls.Add(this.groupBox5);
		this.Controls.Add(this.groupBox6);
		this.Controls.Add(this.groupBox3);
		this.Controls.Add(this.cutoff);
		this.Controls.Add(this.groupBox1);
		this.Name = StringTable.wy(126209019);
		this.groupBox1.ResumeLayout(false);
		this.groupBox1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.pitchBend)).EndInit();
		this.cutoff.ResumeLayout(false);
		this.cutoff.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.cutoffLow)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.cutoffLowSlider)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.cutoffHigh)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.cutoffHighSlider)).EndInit();
		this.groupBox3.ResumeLayout(false);
		this.groupBox3.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.minBend)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.minBendSlider)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.minPan)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.minPanSlider)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.volMin)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.volMinSlider)).EndInit();
		this.groupBox6.ResumeLayout(false);
		this.groupBox6.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.maxPan)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.maxPanSlider)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.maximumBend)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.maximumBendSlider)).EndInit();
		this.groupBox5.ResumeLayout(false);
		this.groupBox5.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.setting966)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.setting966Slider)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.setting965)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.setting965Slider)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.setting964)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.setting964Slider)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.setting956)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.setting956Slider)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.setting955)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.setting955Slider)).EndInit();
		this.groupBox7.ResumeLayout(false);
		this.groupBox7.PerformLayout();
		this.groupBox9.ResumeLayout(false);
		this.groupBox9.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.highPadMode)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.highPadModeSlider)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.offsetA)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.offsetASlider)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.offsetB)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.offsetBSlider)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.highPadSubtract)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.highPadSubtractSlider)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.linearPadSubtract)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.linearPadSubtractSlider)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.linearPadMode)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.linearPadModeSlider)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.masterVolBase)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.masterVolBaseSlider)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.masterPanBase)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.masterPanBaseSlider)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.masterBendBase)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.masterBendBaseSlider)).EndInit();
		this.groupBox11.ResumeLayout(false);
		this.groupBox11.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.lfoFreqIntensityBase)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lfoFreqIntensityBaseSlider)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.tuneDeviationBase)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.tuneDeviationBaseSlider)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lfoMinIntensityBase)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lfoMinIntensityBaseSlider)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lfoAmpIntensityBase)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lfoAmpIntensityBaseSlider)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lfoModAmpBase)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lfoModAmpBaseSlider)).EndInit();
		this.groupBox122.ResumeLayout(false);
		this.groupBox12.ResumeLayout(false);
		this.groupBox12.PerformLayout();
		this.groupBox14.ResumeLayout(false);
		this.groupBox14.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.lfoBaseAdd_p_r_f)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lfoBaseAdd_p_r_fSlider)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lfoBaseAdd_p_r)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lfoBaseAdd_p_rSlider)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lfoBaseAdd_p_f)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lfoBaseAdd_p_fSlider)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lfoBaseAdd_p)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lfoBaseAdd__pSlider)).EndInit();
		this.ResumeLayout(false);
	}
}
