internal sealed class ItemFlagsForm : CaptionControl, IMessageSink {
	private bool isUpdating;
	private MainForm mainForm;
	private SampleLibrary library;
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.GroupBox flagsGroupBox;
	private System.Windows.Forms.Label slotsLabel;
	private System.Windows.Forms.ComboBox combo928;
	private System.Windows.Forms.ComboBox combo927;
	private System.Windows.Forms.ComboBox combo926;
	private System.Windows.Forms.ComboBox combo925;
	private System.Windows.Forms.ComboBox combo924;
	private System.Windows.Forms.ComboBox combo923;
	private System.Windows.Forms.ComboBox combo922;
	private System.Windows.Forms.ComboBox combo921;
	private System.Windows.Forms.ComboBox combo920;
	private System.Windows.Forms.ComboBox combo919;
	private System.Windows.Forms.ComboBox combo918;
	private System.Windows.Forms.ComboBox combo917;
	private System.Windows.Forms.ComboBox combo916;
	private System.Windows.Forms.ComboBox combo915;
	private System.Windows.Forms.ComboBox combo914;
	private System.Windows.Forms.ComboBox combo913;
	private System.Windows.Forms.ComboBox combo912;
	private System.Windows.Forms.ComboBox combo911;
	private System.Windows.Forms.Label slotLabel01;
	private System.Windows.Forms.Label slotLabel02;
	private System.Windows.Forms.Label slotLabel03;
	private System.Windows.Forms.Label slotLabel04;
	private System.Windows.Forms.Label slotLabel05;
	private System.Windows.Forms.Label slotLabel06;
	private System.Windows.Forms.Label slotLabel07;
	private System.Windows.Forms.Label slotLabel08;
	private System.Windows.Forms.Label slotLabel09;
	private System.Windows.Forms.Label slotLabel10;
	private System.Windows.Forms.Label slotLabel11;
	private System.Windows.Forms.Label slotLabel12;
	private System.Windows.Forms.Label slotLabel13;
	private System.Windows.Forms.Label slotLabel14;
	private System.Windows.Forms.Label slotLabel15;
	private System.Windows.Forms.Label slotLabel16;
	private System.Windows.Forms.Label slotLabel17;
	private System.Windows.Forms.Label label929;
	private System.Windows.Forms.ComboBox combo929;
	private System.Windows.Forms.Label label976;
	private System.Windows.Forms.ComboBox combo976;
	private System.Windows.Forms.Label label974;
	private System.Windows.Forms.ComboBox combo974;
	private System.Windows.Forms.Label label975;
	private System.Windows.Forms.ComboBox combo975;
	private System.Windows.Forms.Label label977;
	private System.Windows.Forms.ComboBox combo977;
	private System.Windows.Forms.CheckBox flagA01Bit1;
	private System.Windows.Forms.CheckBox flagA17Bit1;
	private System.Windows.Forms.CheckBox flagA16Bit1;
	private System.Windows.Forms.CheckBox flagA15Bit1;
	private System.Windows.Forms.CheckBox flagA14Bit1;
	private System.Windows.Forms.CheckBox flagA13Bit1;
	private System.Windows.Forms.CheckBox flagA12Bit1;
	private System.Windows.Forms.CheckBox flagA11Bit1;
	private System.Windows.Forms.CheckBox flagA10Bit1;
	private System.Windows.Forms.CheckBox flagA09Bit1;
	private System.Windows.Forms.CheckBox flagA08Bit1;
	private System.Windows.Forms.CheckBox flagA07Bit1;
	private System.Windows.Forms.CheckBox flagA06Bit1;
	private System.Windows.Forms.CheckBox flagA05Bit1;
	private System.Windows.Forms.CheckBox flagA04Bit1;
	private System.Windows.Forms.CheckBox flagA03Bit1;
	private System.Windows.Forms.CheckBox flagA02Bit1;
	private System.Windows.Forms.ToolTip toolTip;
	private System.Windows.Forms.CheckBox flagA17Bit4;
	private System.Windows.Forms.CheckBox flagA16Bit4;
	private System.Windows.Forms.CheckBox flagA15Bit4;
	private System.Windows.Forms.CheckBox flagA14Bit4;
	private System.Windows.Forms.CheckBox flagA13Bit4;
	private System.Windows.Forms.CheckBox flagA12Bit4;
	private System.Windows.Forms.CheckBox flagA11Bit4;
	private System.Windows.Forms.CheckBox flagA10Bit4;
	private System.Windows.Forms.CheckBox flagA09Bit4;
	private System.Windows.Forms.CheckBox flagA08Bit4;
	private System.Windows.Forms.CheckBox flagA07Bit4;
	private System.Windows.Forms.CheckBox flagA06Bit4;
	private System.Windows.Forms.CheckBox flagA05Bit4;
	private System.Windows.Forms.CheckBox flagA04Bit4;
	private System.Windows.Forms.CheckBox flagA03Bit4;
	private System.Windows.Forms.CheckBox flagA02Bit4;
	private System.Windows.Forms.CheckBox flagA01Bit4;
	private System.Windows.Forms.CheckBox flagA17Bit8;
	private System.Windows.Forms.CheckBox flagA16Bit8;
	private System.Windows.Forms.CheckBox flagA15Bit8;
	private System.Windows.Forms.CheckBox flagA14Bit8;
	private System.Windows.Forms.CheckBox flagA13Bit8;
	private System.Windows.Forms.CheckBox flagA12Bit8;
	private System.Windows.Forms.CheckBox flagA11Bit8;
	private System.Windows.Forms.CheckBox flagA10Bit8;
	private System.Windows.Forms.CheckBox flagA09Bit8;
	private System.Windows.Forms.CheckBox flagA08Bit8;
	private System.Windows.Forms.CheckBox flagA07Bit8;
	private System.Windows.Forms.CheckBox flagA06Bit8;
	private System.Windows.Forms.CheckBox flagA05Bit8;
	private System.Windows.Forms.CheckBox flagA04Bit8;
	private System.Windows.Forms.CheckBox flagA03Bit8;
	private System.Windows.Forms.CheckBox flagA02Bit8;
	private System.Windows.Forms.CheckBox flagA01Bit8;
	private System.Windows.Forms.CheckBox flagA17Bit2;
	private System.Windows.Forms.CheckBox flagA16Bit2;
	private System.Windows.Forms.CheckBox flagA15Bit2;
	private System.Windows.Forms.CheckBox flagA14Bit2;
	private System.Windows.Forms.CheckBox flagA13Bit2;
	private System.Windows.Forms.CheckBox flagA12Bit2;
	private System.Windows.Forms.CheckBox flagA11Bit2;
	private System.Windows.Forms.CheckBox flagA10Bit2;
	private System.Windows.Forms.CheckBox flagA09Bit2;
	private System.Windows.Forms.CheckBox flagA08Bit2;
	private System.Windows.Forms.CheckBox flagA07Bit2;
	private System.Windows.Forms.CheckBox flagA06Bit2;
	private System.Windows.Forms.CheckBox flagA05Bit2;
	private System.Windows.Forms.CheckBox flagA04Bit2;
	private System.Windows.Forms.CheckBox flagA03Bit2;
	private System.Windows.Forms.CheckBox flagA02Bit2;
	private System.Windows.Forms.CheckBox flagA01Bit2;
	private System.Windows.Forms.Label legendLabel19;
	private System.Windows.Forms.Label legendLabel20;
	private System.Windows.Forms.Label legendLabel18;
	private System.Windows.Forms.Label legendLabel17;
	private System.Windows.Forms.Label label390;
	private System.Windows.Forms.ComboBox combo390;
	private System.Windows.Forms.CheckBox check390Bit128;
	private System.Windows.Forms.GroupBox legendGroupBox;
	private System.Windows.Forms.Label label978;
	private System.Windows.Forms.ComboBox combo978;
	private System.Windows.Forms.CheckBox flagA17Bit128;
	private System.Windows.Forms.CheckBox flagA16Bit128;
	private System.Windows.Forms.CheckBox flagA15Bit128;
	private System.Windows.Forms.CheckBox flagA14Bit128;
	private System.Windows.Forms.CheckBox flagA13Bit128;
	private System.Windows.Forms.CheckBox flagA12Bit128;
	private System.Windows.Forms.CheckBox flagA11Bit128;
	private System.Windows.Forms.CheckBox flagA10Bit128;
	private System.Windows.Forms.CheckBox flagA09Bit128;
	private System.Windows.Forms.CheckBox flagA08Bit128;
	private System.Windows.Forms.CheckBox flagA07Bit128;
	private System.Windows.Forms.CheckBox flagA06Bit128;
	private System.Windows.Forms.CheckBox flagA05Bit128;
	private System.Windows.Forms.CheckBox flagA04Bit128;
	private System.Windows.Forms.CheckBox flagA17Bit32;
	private System.Windows.Forms.CheckBox flagA16Bit32;
	private System.Windows.Forms.CheckBox flagA15Bit32;
	private System.Windows.Forms.CheckBox flagA14Bit32;
	private System.Windows.Forms.CheckBox flagA13Bit32;
	private System.Windows.Forms.CheckBox flagA12Bit32;
	private System.Windows.Forms.CheckBox flagA11Bit32;
	private System.Windows.Forms.CheckBox flagA10Bit32;
	private System.Windows.Forms.CheckBox flagA09Bit32;
	private System.Windows.Forms.CheckBox flagA08Bit32;
	private System.Windows.Forms.CheckBox flagA07Bit32;
	private System.Windows.Forms.CheckBox flagA06Bit32;
	private System.Windows.Forms.CheckBox flagA05Bit32;
	private System.Windows.Forms.CheckBox flagA04Bit32;
	private System.Windows.Forms.CheckBox flagA03Bit32;
	private System.Windows.Forms.CheckBox flagA02Bit32;
	private System.Windows.Forms.CheckBox flagA01Bit32;
	private System.Windows.Forms.CheckBox flagA17Bit16;
	private System.Windows.Forms.CheckBox flagA16Bit16;
	private System.Windows.Forms.CheckBox flagA15Bit16;
	private System.Windows.Forms.CheckBox flagA14Bit16;
	private System.Windows.Forms.CheckBox flagA13Bit16;
	private System.Windows.Forms.CheckBox flagA12Bit16;
	private System.Windows.Forms.CheckBox flagA11Bit16;
	private System.Windows.Forms.CheckBox flagA10Bit16;
	private System.Windows.Forms.CheckBox flagA09Bit16;
	private System.Windows.Forms.CheckBox flagA08Bit16;
	private System.Windows.Forms.CheckBox flagA07Bit16;
	private System.Windows.Forms.CheckBox flagA06Bit16;
	private System.Windows.Forms.CheckBox flagA05Bit16;
	private System.Windows.Forms.CheckBox flagA04Bit16;
	private System.Windows.Forms.CheckBox flagA03Bit16;
	private System.Windows.Forms.CheckBox flagA02Bit16;
	private System.Windows.Forms.CheckBox flagA01Bit16;
	private System.Windows.Forms.Label label979;
	private System.Windows.Forms.ComboBox combo979;
	private System.Windows.Forms.CheckBox flagB17Bit4;
	private System.Windows.Forms.CheckBox flagB16Bit4;
	private System.Windows.Forms.CheckBox flagB15Bit4;
	private System.Windows.Forms.CheckBox flagB14Bit4;
	private System.Windows.Forms.CheckBox flagB13Bit4;
	private System.Windows.Forms.CheckBox flagB12Bit4;
	private System.Windows.Forms.CheckBox flagB11Bit4;
	private System.Windows.Forms.CheckBox flagB10Bit4;
	private System.Windows.Forms.CheckBox flagB09Bit4;
	private System.Windows.Forms.CheckBox flagB08Bit4;
	private System.Windows.Forms.CheckBox flagB07Bit4;
	private System.Windows.Forms.CheckBox flagB06Bit4;
	private System.Windows.Forms.CheckBox flagB05Bit4;
	private System.Windows.Forms.CheckBox flagB04Bit4;
	private System.Windows.Forms.CheckBox flagB03Bit4;
	private System.Windows.Forms.CheckBox flagB02Bit4;
	private System.Windows.Forms.CheckBox flagB01Bit4;
	private System.Windows.Forms.CheckBox flagB17Bit2;
	private System.Windows.Forms.CheckBox flagB16Bit2;
	private System.Windows.Forms.CheckBox flagB15Bit2;
	private System.Windows.Forms.CheckBox flagB14Bit2;
	private System.Windows.Forms.CheckBox flagB13Bit2;
	private System.Windows.Forms.CheckBox flagB12Bit2;
	private System.Windows.Forms.CheckBox flagB11Bit2;
	private System.Windows.Forms.CheckBox flagB10Bit2;
	private System.Windows.Forms.CheckBox flagB09Bit2;
	private System.Windows.Forms.CheckBox flagB08Bit2;
	private System.Windows.Forms.CheckBox flagB07Bit2;
	private System.Windows.Forms.CheckBox flagB06Bit2;
	private System.Windows.Forms.CheckBox flagB05Bit2;
	private System.Windows.Forms.CheckBox flagB04Bit2;
	private System.Windows.Forms.CheckBox flagB03Bit2;
	private System.Windows.Forms.CheckBox flagB02Bit2;
	private System.Windows.Forms.CheckBox flagB01Bit2;
	private System.Windows.Forms.CheckBox flagB17Bit1;
	private System.Windows.Forms.CheckBox flagB16Bit1;
	private System.Windows.Forms.CheckBox flagB15Bit1;
	private System.Windows.Forms.CheckBox flagB14Bit1;
	private System.Windows.Forms.CheckBox flagB13Bit1;
	private System.Windows.Forms.CheckBox flagB12Bit1;
	private System.Windows.Forms.CheckBox flagB11Bit1;
	private System.Windows.Forms.CheckBox flagB10Bit1;
	private System.Windows.Forms.CheckBox flagB09Bit1;
	private System.Windows.Forms.CheckBox flagB08Bit1;
	private System.Windows.Forms.CheckBox flagB07Bit1;
	private System.Windows.Forms.CheckBox flagB06Bit1;
	private System.Windows.Forms.CheckBox flagB05Bit1;
	private System.Windows.Forms.CheckBox flagB04Bit1;
	private System.Windows.Forms.CheckBox flagB03Bit1;
	private System.Windows.Forms.CheckBox flagB02Bit1;
	private System.Windows.Forms.CheckBox flagB01Bit1;
	private System.Windows.Forms.Label legendLabel11;
	private System.Windows.Forms.Label legendLabel12;
	private System.Windows.Forms.Label legendLabel13;
	private System.Windows.Forms.Label legendLabel14;
	private System.Windows.Forms.Label legendLabel15;
	private System.Windows.Forms.Label legendLabel16;
	private System.Windows.Forms.Label legendLabel01;
	private System.Windows.Forms.Label legendLabel02;
	private System.Windows.Forms.Label legendLabel03;
	private System.Windows.Forms.Label legendLabel04;
	private System.Windows.Forms.Label legendLabel05;
	private System.Windows.Forms.Label legendLabel06;
	private System.Windows.Forms.Label legendLabel07;
	private System.Windows.Forms.Label legendLabel08;
	private System.Windows.Forms.Label legendLabel09;
	private System.Windows.Forms.Label legendLabel10;
	public ItemFlagsForm()
	{
		InitializeComponent();
	}
	public System.Windows.Forms.IButtonControl GetAcceptButton() {
		return null;
	}
	public int GetSelectedIndex()
	{
		return -1;
	}
	public void Handle(int a)
	{
	}
	public MainForm GetMainForm()
	{
		return mainForm;
	}
	public void Handle(MainForm a)
	{
		if (a == null) {
			throw new System.ArgumentNullException(StringTable.wy(126201089));
		}
		mainForm = a;
	}
	public SampleLibrary Data()
	{
		return library;
	}
	public void Handle(SampleLibrary a)
	{
		library = a;
		RefreshControls();
	}
	private void OnFlagCheckedChanged(object sender, System.EventArgs e)
	{
		if (library != null && !isUpdating) {
			System.Windows.Forms.CheckBox checkBox = (System.Windows.Forms.CheckBox)sender;
			byte b;
			int i;
			if (!(checkBox.Tag is System.Collections.Generic.KeyValuePair<string, int>)) {
				System.Collections.Generic.KeyValuePair<int, int> keyValuePair = (System.Collections.Generic.KeyValuePair<int, int>)checkBox.Tag;
				b = library.GetByteOrDefault(keyValuePair.Key);
				if (checkBox.Checked) {
					b |= (byte)keyValuePair.Value;
				} else {
					b &= (byte)~keyValuePair.Value;
				}
				library.SetByte(keyValuePair.Key, b);
			} else {
				System.Collections.Generic.KeyValuePair<string, int> keyValuePair2 = (System.Collections.Generic.KeyValuePair<string, int>)checkBox.Tag;
				if (!library.GetIntSettings().TryGetValue(keyValuePair2.Key, out i)) {
					i = 0;
				}
				if (checkBox.Checked) {
					i |= keyValuePair2.Value;
				} else {
					i &= ~keyValuePair2.Value;
				}
				library.GetIntSettings()[keyValuePair2.Key] = i;
			}
			library.Invalidate();
		}
	}
	private void OnComboMouseHover(object sender, System.EventArgs e)
	{
		if (library != null && !isUpdating && sender is System.Windows.Forms.ComboBox) {
			System.Windows.Forms.ComboBox comboBox = (System.Windows.Forms.ComboBox)sender;
			int slot = (int)comboBox.Tag;
			if (slot >= 915 && slot <= 928) {
				string toolTipText;
				TryGetDependencyNames(out toolTipText, new string[]{
					string.Format(StringTable.wy(126132225), slot - 912),
					string.Format(StringTable.wy(126132237), slot - 912),
					string.Format(StringTable.wy(126133220), slot - 912)
				});
				toolTip.SetToolTip(comboBox, toolTipText);
			}
		}
	}
	private void OnComboSelectedValueChanged(object sender, System.EventArgs e)
	{
		if (library != null && !isUpdating) {
			System.Windows.Forms.ComboBox comboBox = (System.Windows.Forms.ComboBox)sender;
			int slot = (int)comboBox.Tag;
			byte b = (byte)(library.GetByteOrDefault(slot) & 128);
			byte b2;
			if (comboBox.SelectedIndex == 0) {
				b2 = 0;
			} else if (comboBox.SelectedIndex == 1) {
				b2 = 29;
			} else {
				b2 = (byte)(comboBox.SelectedIndex - 1);
			}
			library.SetByte(slot, (byte)(b2 | b));
			library.Invalidate();
		}
	}
	private bool TryGetDependencyNames(out string names, string[] keys)
	{
		int num = 0;
		names = string.Empty;
		string[] array = keys;
		for (int i = 0; i < array.Length; i++) {
			string key = array[i];
			System.Collections.Generic.List<string> list;
			if (library.GetDependencies().TryGetValue(key, out list)) {
				for (int j = 0; j < list.Count; j++) {
					if (num == 0) {
						names += System.IO.Path.GetFileNameWithoutExtension(list[j]);
					} else {
						names = names + StringTable.wy(126138918) + System.IO.Path.GetFileNameWithoutExtension(list[j]);
					}
					num++;
				}
			}
		}
		return num > 0;
	}
	private void BindCombo(System.Windows.Forms.ComboBox comboBox, int slot)
	{
		comboBox.Tag = slot;
		byte b = (byte)(library.GetByteOrDefault(slot) & 127);
		if (b == 0 || b > 29) {
			comboBox.SelectedIndex = 0;
			return;
		}
		if (b == 29) {
			comboBox.SelectedIndex = 1;
			return;
		}
		comboBox.SelectedIndex = (int)(b + 1);
	}
	private void BindFlag(System.Windows.Forms.CheckBox checkBox, string key, int mask)
	{
		checkBox.Tag = new System.Collections.Generic.KeyValuePair<string, int>(key, mask);
		int num;
		checkBox.Checked = (library.GetIntSettings().TryGetValue(key, out num) && (num & mask) != 0);
	}
	private void BindFlag(System.Windows.Forms.CheckBox checkBox, int slot, int mask)
	{
		checkBox.Tag = new System.Collections.Generic.KeyValuePair<int, int>(slot, mask);
		byte b = library.GetByteOrDefault(slot);
		checkBox.Checked = ((b & mask) != 0);
	}
	public void RefreshControls()
	{
		if (!isUpdating) {
			try {
				isUpdating = true;
				if (library != null) {
					BindCombo(combo911, 911);
					BindCombo(combo912, 912);
					BindCombo(combo913, 913);
					BindCombo(combo914, 914);
					BindCombo(combo915, 915);
					BindCombo(combo916, 916);
					BindCombo(combo917, 917);
					BindCombo(combo918, 918);
					BindCombo(combo919, 919);
					BindCombo(combo920, 920);
					BindCombo(combo921, 921);
					BindCombo(combo922, 922);
					BindCombo(combo923, 923);
					BindCombo(combo924, 924);
					BindCombo(combo925, 925);
					BindCombo(combo926, 926);
					BindCombo(combo927, 927);
					BindCombo(combo928, 928);
					BindCombo(combo929, 929);
					BindCombo(combo974, 974);
					BindCombo(combo975, 975);
					BindCombo(combo976, 976);
					BindCombo(combo977, 977);
					BindCombo(combo978, 978);
					BindCombo(combo979, 979);
					BindCombo(combo390, 390);
					BindFlag(check390Bit128, 390, 128);
					BindFlag(flagA01Bit1, StringTable.wy(126201098), 1);
					BindFlag(flagA02Bit1, StringTable.wy(126201115), 1);
					BindFlag(flagA03Bit1, StringTable.wy(126201067), 1);
					BindFlag(flagA04Bit1, StringTable.wy(126201083), 1);
					BindFlag(flagA05Bit1, StringTable.wy(126201035), 1);
					BindFlag(flagA06Bit1, StringTable.wy(126201051), 1);
					BindFlag(flagA07Bit1, StringTable.wy(126201003), 1);
					BindFlag(flagA08Bit1, StringTable.wy(126201019), 1);
					BindFlag(flagA09Bit1, StringTable.wy(126200971), 1);
					BindFlag(flagA10Bit1, StringTable.wy(126200987), 1);
					BindFlag(flagA11Bit1, StringTable.wy(126200939), 1);
					BindFlag(flagA12Bit1, StringTable.wy(126200954), 1);
					BindFlag(flagA13Bit1, StringTable.wy(126200909), 1);
					BindFlag(flagA14Bit1, StringTable.wy(126200924), 1);
					BindFlag(flagA15Bit1, StringTable.wy(126200879), 1);
					BindFlag(flagA16Bit1, StringTable.wy(126200894), 1);
					BindFlag(flagA17Bit1, StringTable.wy(126200849), 1);
					BindFlag(flagA01Bit2, StringTable.wy(126201098), 2);
					BindFlag(flagA02Bit2, StringTable.wy(126201115), 2);
					BindFlag(flagA03Bit2, StringTable.wy(126201067), 2);
					BindFlag(flagA04Bit2, StringTable.wy(126201083), 2);
					BindFlag(flagA05Bit2, StringTable.wy(126201035), 2);
					BindFlag(flagA06Bit2, StringTable.wy(126201051), 2);
					BindFlag(flagA07Bit2, StringTable.wy(126201003), 2);
					BindFlag(flagA08Bit2, StringTable.wy(126201019), 2);
					BindFlag(flagA09Bit2, StringTable.wy(126200971), 2);
					BindFlag(flagA10Bit2, StringTable.wy(126200987), 2);
					BindFlag(flagA11Bit2, StringTable.wy(126200939), 2);
					BindFlag(flagA12Bit2, StringTable.wy(126200954), 2);
					BindFlag(flagA13Bit2, StringTable.wy(126200909), 2);
					BindFlag(flagA14Bit2, StringTable.wy(126200924), 2);
					BindFlag(flagA15Bit2, StringTable.wy(126200879), 2);
					BindFlag(flagA16Bit2, StringTable.wy(126200894), 2);
					BindFlag(flagA17Bit2, StringTable.wy(126200849), 2);
					BindFlag(flagA01Bit8, StringTable.wy(126201098), 8);
					BindFlag(flagA02Bit8, StringTable.wy(126201115), 8);
					BindFlag(flagA03Bit8, StringTable.wy(126201067), 8);
					BindFlag(flagA04Bit8, StringTable.wy(126201083), 8);
					BindFlag(flagA05Bit8, StringTable.wy(126201035), 8);
					BindFlag(flagA06Bit8, StringTable.wy(126201051), 8);
					BindFlag(flagA07Bit8, StringTable.wy(126201003), 8);
					BindFlag(flagA08Bit8, StringTable.wy(126201019), 8);
					BindFlag(flagA09Bit8, StringTable.wy(126200971), 8);
					BindFlag(flagA10Bit8, StringTable.wy(126200987), 8);
					BindFlag(flagA11Bit8, StringTable.wy(126200939), 8);
					BindFlag(flagA12Bit8, StringTable.wy(126200954), 8);
					BindFlag(flagA13Bit8, StringTable.wy(126200909), 8);
					BindFlag(flagA14Bit8, StringTable.wy(126200924), 8);
					BindFlag(flagA15Bit8, StringTable.wy(126200879), 8);
					BindFlag(flagA16Bit8, StringTable.wy(126200894), 8);
					BindFlag(flagA17Bit8, StringTable.wy(126200849), 8);
					BindFlag(flagA01Bit4, StringTable.wy(126201098), 4);
					BindFlag(flagA02Bit4, StringTable.wy(126201115), 4);
					BindFlag(flagA03Bit4, StringTable.wy(126201067), 4);
					BindFlag(flagA04Bit4, StringTable.wy(126201083), 4);
					BindFlag(flagA05Bit4, StringTable.wy(126201035), 4);
					BindFlag(flagA06Bit4, StringTable.wy(126201051), 4);
					BindFlag(flagA07Bit4, StringTable.wy(126201003), 4);
					BindFlag(flagA08Bit4, StringTable.wy(126201019), 4);
					BindFlag(flagA09Bit4, StringTable.wy(126200971), 4);
					BindFlag(flagA10Bit4, StringTable.wy(126200987), 4);
					BindFlag(flagA11Bit4, StringTable.wy(126200939), 4);
					BindFlag(flagA12Bit4, StringTable.wy(126200954), 4);
					BindFlag(flagA13Bit4, StringTable.wy(126200909), 4);
					BindFlag(flagA14Bit4, StringTable.wy(126200924), 4);
					BindFlag(flagA15Bit4, StringTable.wy(126200879), 4);
					BindFlag(flagA16Bit4, StringTable.wy(126200894), 4);
					BindFlag(flagA17Bit4, StringTable.wy(126200849), 4);
					BindFlag(flagA01Bit16, StringTable.wy(126201098), 16);
					BindFlag(flagA02Bit16, StringTable.wy(126201115), 16);
					BindFlag(flagA03Bit16, StringTable.wy(126201067), 16);
					BindFlag(flagA04Bit16, StringTable.wy(126201083), 16);
					BindFlag(flagA05Bit16, StringTable.wy(126201035), 16);
					BindFlag(flagA06Bit16, StringTable.wy(126201051), 16);
					BindFlag(flagA07Bit16, StringTable.wy(126201003), 16);
					BindFlag(flagA08Bit16, StringTable.wy(126201019), 16);
					BindFlag(flagA09Bit16, StringTable.wy(126200971), 16);
					BindFlag(flagA10Bit16, StringTable.wy(126200987), 16);
					BindFlag(flagA11Bit16, StringTable.wy(126200939), 16);
					BindFlag(flagA12Bit16, StringTable.wy(126200954), 16);
					BindFlag(flagA13Bit16, StringTable.wy(126200909), 16);
					BindFlag(flagA14Bit16, StringTable.wy(126200924), 16);
					BindFlag(flagA15Bit16, StringTable.wy(126200879), 16);
					BindFlag(flagA16Bit16, StringTable.wy(126200894), 16);
					BindFlag(flagA17Bit16, StringTable.wy(126200849), 16);
					BindFlag(flagA01Bit32, StringTable.wy(126201098), 32);
					BindFlag(flagA02Bit32, StringTable.wy(126201115), 32);
					BindFlag(flagA03Bit32, StringTable.wy(126201067), 32);
					BindFlag(flagA04Bit32, StringTable.wy(126201083), 32);
					BindFlag(flagA05Bit32, StringTable.wy(126201035), 32);
					BindFlag(flagA06Bit32, StringTable.wy(126201051), 32);
					BindFlag(flagA07Bit32, StringTable.wy(126201003), 32);
					BindFlag(flagA08Bit32, StringTable.wy(126201019), 32);
					BindFlag(flagA09Bit32, StringTable.wy(126200971), 32);
					BindFlag(flagA10Bit32, StringTable.wy(126200987), 32);
					BindFlag(flagA11Bit32, StringTable.wy(126200939), 32);
					BindFlag(flagA12Bit32, StringTable.wy(126200954), 32);
					BindFlag(flagA13Bit32, StringTable.wy(126200909), 32);
					BindFlag(flagA14Bit32, StringTable.wy(126200924), 32);
					BindFlag(flagA15Bit32, StringTable.wy(126200879), 32);
					BindFlag(flagA16Bit32, StringTable.wy(126200894), 32);
					BindFlag(flagA17Bit32, StringTable.wy(126200849), 32);
					BindFlag(flagB01Bit1, StringTable.wy(126201824), 1);
					BindFlag(flagB02Bit1, StringTable.wy(126201840), 1);
					BindFlag(flagB03Bit1, StringTable.wy(126201795), 1);
					BindFlag(flagB04Bit1, StringTable.wy(126201810), 1);
					BindFlag(flagB05Bit1, StringTable.wy(126201765), 1);
					BindFlag(flagB06Bit1, StringTable.wy(126201780), 1);
					BindFlag(flagB07Bit1, StringTable.wy(126201735), 1);
					BindFlag(flagB08Bit1, StringTable.wy(126201750), 1);
					BindFlag(flagB09Bit1, StringTable.wy(126201705), 1);
					BindFlag(flagB10Bit1, StringTable.wy(126201720), 1);
					BindFlag(flagB11Bit1, StringTable.wy(126201675), 1);
					BindFlag(flagB12Bit1, StringTable.wy(126201693), 1);
					BindFlag(flagB13Bit1, StringTable.wy(126201647), 1);
					BindFlag(flagB14Bit1, StringTable.wy(126201601), 1);
					BindFlag(flagB15Bit1, StringTable.wy(126201619), 1);
					BindFlag(flagB16Bit1, StringTable.wy(126201573), 1);
					BindFlag(flagB17Bit1, StringTable.wy(126201591), 1);
					BindFlag(flagB01Bit2, StringTable.wy(126201824), 2);
					BindFlag(flagB02Bit2, StringTable.wy(126201840), 2);
					BindFlag(flagB03Bit2, StringTable.wy(126201795), 2);
					BindFlag(flagB04Bit2, StringTable.wy(126201810), 2);
					BindFlag(flagB05Bit2, StringTable.wy(126201765), 2);
					BindFlag(flagB06Bit2, StringTable.wy(126201780), 2);
					BindFlag(flagB07Bit2, StringTable.wy(126201735), 2);
					BindFlag(flagB08Bit2, StringTable.wy(126201750), 2);
					BindFlag(flagB09Bit2, StringTable.wy(126201705), 2);
					BindFlag(flagB10Bit2, StringTable.wy(126201720), 2);
					BindFlag(flagB11Bit2, StringTable.wy(126201675), 2);
					BindFlag(flagB12Bit2, StringTable.wy(126201693), 2);
					BindFlag(flagB13Bit2, StringTable.wy(126201647), 2);
					BindFlag(flagB14Bit2, StringTable.wy(126201601), 2);
					BindFlag(flagB15Bit2, StringTable.wy(126201619), 2);
					BindFlag(flagB16Bit2, StringTable.wy(126201573), 2);
					BindFlag(flagB17Bit2, StringTable.wy(126201591), 2);
					BindFlag(flagB01Bit4, StringTable.wy(126201824), 4);
					BindFlag(flagB02Bit4, StringTable.wy(126201840), 4);
					BindFlag(flagB03Bit4, StringTable.wy(126201795), 4);
					BindFlag(flagB04Bit4, StringTable.wy(126201810), 4);
					BindFlag(flagB05Bit4, StringTable.wy(126201765), 4);
					BindFlag(flagB06Bit4, StringTable.wy(126201780), 4);
					BindFlag(flagB07Bit4, StringTable.wy(126201735), 4);
					BindFlag(flagB08Bit4, StringTable.wy(126201750), 4);
					BindFlag(flagB09Bit4, StringTable.wy(126201705), 4);
					BindFlag(flagB10Bit4, StringTable.wy(126201720), 4);
					BindFlag(flagB11Bit4, StringTable.wy(126201675), 4);
					BindFlag(flagB12Bit4, StringTable.wy(126201693), 4);
					BindFlag(flagB13Bit4, StringTable.wy(126201647), 4);
					BindFlag(flagB14Bit4, StringTable.wy(126201601), 4);
					BindFlag(flagB15Bit4, StringTable.wy(126201619), 4);
					BindFlag(flagB16Bit4, StringTable.wy(126201573), 4);
					BindFlag(flagB17Bit4, StringTable.wy(126201591), 4);
					BindFlag(flagA04Bit128, StringTable.wy(126201083), 128);
					BindFlag(flagA05Bit128, StringTable.wy(126201035), 128);
					BindFlag(flagA06Bit128, StringTable.wy(126201051), 128);
					BindFlag(flagA07Bit128, StringTable.wy(126201003), 128);
					BindFlag(flagA08Bit128, StringTable.wy(126201019), 128);
					BindFlag(flagA09Bit128, StringTable.wy(126200971), 128);
					BindFlag(flagA10Bit128, StringTable.wy(126200987), 128);
					BindFlag(flagA11Bit128, StringTable.wy(126200939), 128);
					BindFlag(flagA12Bit128, StringTable.wy(126200954), 128);
					BindFlag(flagA13Bit128, StringTable.wy(126200909), 128);
					BindFlag(flagA14Bit128, StringTable.wy(126200924), 128);
					BindFlag(flagA15Bit128, StringTable.wy(126200879), 128);
					BindFlag(flagA16Bit128, StringTable.wy(126200894), 128);
					BindFlag(flagA17Bit128, StringTable.wy(126200849), 128);
				}
			} finally {
				isUpdating = false;
			}
		}
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemFlagsForm));
		this.flagsGroupBox = new System.Windows.Forms.GroupBox();
		this.flagB17Bit4 = new System.Windows.Forms.CheckBox();
		this.flagB16Bit4 = new System.Windows.Forms.CheckBox();
		this.flagB15Bit4 = new System.Windows.Forms.CheckBox();
		this.flagB14Bit4 = new System.Windows.Forms.CheckBox();
		this.flagB13Bit4 = new System.Windows.Forms.CheckBox();
		this.flagB12Bit4 = new System.Windows.Forms.CheckBox();
		this.flagB11Bit4 = new System.Windows.Forms.CheckBox();
		this.flagB10Bit4 = new System.Windows.Forms.CheckBox();
		this.flagB09Bit4 = new System.Windows.Forms.CheckBox();
		this.flagB08Bit4 = new System.Windows.Forms.CheckBox();
		this.flagB07Bit4 = new System.Windows.Forms.CheckBox();
		this.flagB06Bit4 = new System.Windows.Forms.CheckBox();
		this.flagB05Bit4 = new System.Windows.Forms.CheckBox();
		this.flagB04Bit4 = new System.Windows.Forms.CheckBox();
		this.flagB03Bit4 = new System.Windows.Forms.CheckBox();
		this.flagB02Bit4 = new System.Windows.Forms.CheckBox();
		this.flagB01Bit4 = new System.Windows.Forms.CheckBox();
		this.flagB17Bit2 = new System.Windows.Forms.CheckBox();
		this.flagB16Bit2 = new System.Windows.Forms.CheckBox();
		this.flagB15Bit2 = new System.Windows.Forms.CheckBox();
		this.flagB14Bit2 = new System.Windows.Forms.CheckBox();
		this.flagB13Bit2 = new System.Windows.Forms.CheckBox();
		this.flagB12Bit2 = new System.Windows.Forms.CheckBox();
		this.flagB11Bit2 = new System.Windows.Forms.CheckBox();
		this.flagB10Bit2 = new System.Windows.Forms.CheckBox();
		this.flagB09Bit2 = new System.Windows.Forms.CheckBox();
		this.flagB08Bit2 = new System.Windows.Forms.CheckBox();
		this.flagB07Bit2 = new System.Windows.Forms.CheckBox();
		this.flagB06Bit2 = new System.Windows.Forms.CheckBox();
		this.flagB05Bit2 = new System.Windows.Forms.CheckBox();
		this.flagB04Bit2 = new System.Windows.Forms.CheckBox();
		this.flagB03Bit2 = new System.Windows.Forms.CheckBox();
		this.flagB02Bit2 = new System.Windows.Forms.CheckBox();
		this.flagB01Bit2 = new System.Windows.Forms.CheckBox();
		this.flagB17Bit1 = new System.Windows.Forms.CheckBox();
		this.flagB16Bit1 = new System.Windows.Forms.CheckBox();
		this.flagB15Bit1 = new System.Windows.Forms.CheckBox();
		this.flagB14Bit1 = new System.Windows.Forms.CheckBox();
		this.flagB13Bit1 = new System.Windows.Forms.CheckBox();
		this.flagB12Bit1 = new System.Windows.Forms.CheckBox();
		this.flagB11Bit1 = new System.Windows.Forms.CheckBox();
		this.flagB10Bit1 = new System.Windows.Forms.CheckBox();
		this.flagB09Bit1 = new System.Windows.Forms.CheckBox();
		this.flagB08Bit1 = new System.Windows.Forms.CheckBox();
		this.flagB07Bit1 = new System.Windows.Forms.CheckBox();
		this.flagB06Bit1 = new System.Windows.Forms.CheckBox();
		this.flagB05Bit1 = new System.Windows.Forms.CheckBox();
		this.flagB04Bit1 = new System.Windows.Forms.CheckBox();
		this.flagB03Bit1 = new System.Windows.Forms.CheckBox();
		this.flagB02Bit1 = new System.Windows.Forms.CheckBox();
		this.flagB01Bit1 = new System.Windows.Forms.CheckBox();
		this.label979 = new System.Windows.Forms.Label();
		this.combo979 = new System.Windows.Forms.ComboBox();
		this.label978 = new System.Windows.Forms.Label();
		this.combo978 = new System.Windows.Forms.ComboBox();
		this.flagA17Bit128 = new System.Windows.Forms.CheckBox();
		this.flagA16Bit128 = new System.Windows.Forms.CheckBox();
		this.flagA15Bit128 = new System.Windows.Forms.CheckBox();
		this.flagA14Bit128 = new System.Windows.Forms.CheckBox();
		this.flagA13Bit128 = new System.Windows.Forms.CheckBox();
		this.flagA12Bit128 = new System.Windows.Forms.CheckBox();
		this.flagA11Bit128 = new System.Windows.Forms.CheckBox();
		this.flagA10Bit128 = new System.Windows.Forms.CheckBox();
		this.flagA09Bit128 = new System.Windows.Forms.CheckBox();
		this.flagA08Bit128 = new System.Windows.Forms.CheckBox();
		this.flagA07Bit128 = new System.Windows.Forms.CheckBox();
		this.flagA06Bit128 = new System.Windows.Forms.CheckBox();
		this.flagA05Bit128 = new System.Windows.Forms.CheckBox();
		this.flagA04Bit128 = new System.Windows.Forms.CheckBox();
		this.flagA17Bit32 = new System.Windows.Forms.CheckBox();
		this.flagA16Bit32 = new System.Windows.Forms.CheckBox();
		this.flagA15Bit32 = new System.Windows.Forms.CheckBox();
		this.flagA14Bit32 = new System.Windows.Forms.CheckBox();
		this.flagA13Bit32 = new System.Windows.Forms.CheckBox();
		this.flagA12Bit32 = new System.Windows.Forms.CheckBox();
		this.flagA11Bit32 = new System.Windows.Forms.CheckBox();
		this.flagA10Bit32 = new System.Windows.Forms.CheckBox();
		this.flagA09Bit32 = new System.Windows.Forms.CheckBox();
		this.flagA08Bit32 = new System.Windows.Forms.CheckBox();
		this.flagA07Bit32 = new System.Windows.Forms.CheckBox();
		this.flagA06Bit32 = new System.Windows.Forms.CheckBox();
		this.flagA05Bit32 = new System.Windows.Forms.CheckBox();
		this.flagA04Bit32 = new System.Windows.Forms.CheckBox();
		this.flagA03Bit32 = new System.Windows.Forms.CheckBox();
		this.flagA02Bit32 = new System.Windows.Forms.CheckBox();
		this.flagA01Bit32 = new System.Windows.Forms.CheckBox();
		this.flagA17Bit16 = new System.Windows.Forms.CheckBox();
		this.flagA16Bit16 = new System.Windows.Forms.CheckBox();
		this.flagA15Bit16 = new System.Windows.Forms.CheckBox();
		this.flagA14Bit16 = new System.Windows.Forms.CheckBox();
		this.flagA13Bit16 = new System.Windows.Forms.CheckBox();
		this.flagA12Bit16 = new System.Windows.Forms.CheckBox();
		this.flagA11Bit16 = new System.Windows.Forms.CheckBox();
		this.flagA10Bit16 = new System.Windows.Forms.CheckBox();
		this.flagA09Bit16 = new System.Windows.Forms.CheckBox();
		this.flagA08Bit16 = new System.Windows.Forms.CheckBox();
		this.flagA07Bit16 = new System.Windows.Forms.CheckBox();
		this.flagA06Bit16 = new System.Windows.Forms.CheckBox();
		this.flagA05Bit16 = new System.Windows.Forms.CheckBox();
		this.flagA04Bit16 = new System.Windows.Forms.CheckBox();
		this.flagA03Bit16 = new System.Windows.Forms.CheckBox();
		this.flagA02Bit16 = new System.Windows.Forms.CheckBox();
		this.flagA01Bit16 = new System.Windows.Forms.CheckBox();
		this.legendGroupBox = new System.Windows.Forms.GroupBox();
		this.legendLabel01 = new System.Windows.Forms.Label();
		this.legendLabel02 = new System.Windows.Forms.Label();
		this.legendLabel03 = new System.Windows.Forms.Label();
		this.legendLabel04 = new System.Windows.Forms.Label();
		this.legendLabel05 = new System.Windows.Forms.Label();
		this.legendLabel06 = new System.Windows.Forms.Label();
		this.legendLabel07 = new System.Windows.Forms.Label();
		this.legendLabel08 = new System.Windows.Forms.Label();
		this.legendLabel09 = new System.Windows.Forms.Label();
		this.legendLabel10 = new System.Windows.Forms.Label();
		this.legendLabel11 = new System.Windows.Forms.Label();
		this.legendLabel12 = new System.Windows.Forms.Label();
		this.legendLabel13 = new System.Windows.Forms.Label();
		this.legendLabel14 = new System.Windows.Forms.Label();
		this.legendLabel15 = new System.Windows.Forms.Label();
		this.legendLabel16 = new System.Windows.Forms.Label();
		this.legendLabel17 = new System.Windows.Forms.Label();
		this.legendLabel18 = new System.Windows.Forms.Label();
		this.legendLabel19 = new System.Windows.Forms.Label();
		this.legendLabel20 = new System.Windows.Forms.Label();
		this.check390Bit128 = new System.Windows.Forms.CheckBox();
		this.label390 = new System.Windows.Forms.Label();
		this.combo390 = new System.Windows.Forms.ComboBox();
		this.flagA17Bit4 = new System.Windows.Forms.CheckBox();
		this.flagA16Bit4 = new System.Windows.Forms.CheckBox();
		this.flagA15Bit4 = new System.Windows.Forms.CheckBox();
		this.flagA14Bit4 = new System.Windows.Forms.CheckBox();
		this.flagA13Bit4 = new System.Windows.Forms.CheckBox();
		this.flagA12Bit4 = new System.Windows.Forms.CheckBox();
		this.flagA11Bit4 = new System.Windows.Forms.CheckBox();
		this.flagA10Bit4 = new System.Windows.Forms.CheckBox();
		this.flagA09Bit4 = new System.Windows.Forms.CheckBox();
		this.flagA08Bit4 = new System.Windows.Forms.CheckBox();
		this.flagA07Bit4 = new System.Windows.Forms.CheckBox();
		this.flagA06Bit4 = new System.Windows.Forms.CheckBox();
		this.flagA05Bit4 = new System.Windows.Forms.CheckBox();
		this.flagA04Bit4 = new System.Windows.Forms.CheckBox();
		this.flagA03Bit4 = new System.Windows.Forms.CheckBox();
		this.flagA02Bit4 = new System.Windows.Forms.CheckBox();
		this.flagA01Bit4 = new System.Windows.Forms.CheckBox();
		this.flagA17Bit8 = new System.Windows.Forms.CheckBox();
		this.flagA16Bit8 = new System.Windows.Forms.CheckBox();
		this.flagA15Bit8 = new System.Windows.Forms.CheckBox();
		this.flagA14Bit8 = new System.Windows.Forms.CheckBox();
		this.flagA13Bit8 = new System.Windows.Forms.CheckBox();
		this.flagA12Bit8 = new System.Windows.Forms.CheckBox();
		this.flagA11Bit8 = new System.Windows.Forms.CheckBox();
		this.flagA10Bit8 = new System.Windows.Forms.CheckBox();
		this.flagA09Bit8 = new System.Windows.Forms.CheckBox();
		this.flagA08Bit8 = new System.Windows.Forms.CheckBox();
		this.flagA07Bit8 = new System.Windows.Forms.CheckBox();
		this.flagA06Bit8 = new System.Windows.Forms.CheckBox();
		this.flagA05Bit8 = new System.Windows.Forms.CheckBox();
		this.flagA04Bit8 = new System.Windows.Forms.CheckBox();
		this.flagA03Bit8 = new System.Windows.Forms.CheckBox();
		this.flagA02Bit8 = new System.Windows.Forms.CheckBox();
		this.flagA01Bit8 = new System.Windows.Forms.CheckBox();
		this.flagA17Bit2 = new System.Windows.Forms.CheckBox();
		this.flagA16Bit2 = new System.Windows.Forms.CheckBox();
		this.flagA15Bit2 = new System.Windows.Forms.CheckBox();
		this.flagA14Bit2 = new System.Windows.Forms.CheckBox();
		this.flagA13Bit2 = new System.Windows.Forms.CheckBox();
		this.flagA12Bit2 = new System.Windows.Forms.CheckBox();
		this.flagA11Bit2 = new System.Windows.Forms.CheckBox();
		this.flagA10Bit2 = new System.Windows.Forms.CheckBox();
		this.flagA09Bit2 = new System.Windows.Forms.CheckBox();
		this.flagA08Bit2 = new System.Windows.Forms.CheckBox();
		this.flagA07Bit2 = new System.Windows.Forms.CheckBox();
		this.flagA06Bit2 = new System.Windows.Forms.CheckBox();
		this.flagA05Bit2 = new System.Windows.Forms.CheckBox();
		this.flagA04Bit2 = new System.Windows.Forms.CheckBox();
		this.flagA03Bit2 = new System.Windows.Forms.CheckBox();
		this.flagA02Bit2 = new System.Windows.Forms.CheckBox();
		this.flagA01Bit2 = new System.Windows.Forms.CheckBox();
		this.flagA17Bit1 = new System.Windows.Forms.CheckBox();
		this.flagA16Bit1 = new System.Windows.Forms.CheckBox();
		this.flagA15Bit1 = new System.Windows.Forms.CheckBox();
		this.flagA14Bit1 = new System.Windows.Forms.CheckBox();
		this.flagA13Bit1 = new System.Windows.Forms.CheckBox();
		this.flagA12Bit1 = new System.Windows.Forms.CheckBox();
		this.flagA11Bit1 = new System.Windows.Forms.CheckBox();
		this.flagA10Bit1 = new System.Windows.Forms.CheckBox();
		this.flagA09Bit1 = new System.Windows.Forms.CheckBox();
		this.flagA08Bit1 = new System.Windows.Forms.CheckBox();
		this.flagA07Bit1 = new System.Windows.Forms.CheckBox();
		this.flagA06Bit1 = new System.Windows.Forms.CheckBox();
		this.flagA05Bit1 = new System.Windows.Forms.CheckBox();
		this.flagA04Bit1 = new System.Windows.Forms.CheckBox();
		this.flagA03Bit1 = new System.Windows.Forms.CheckBox();
		this.flagA02Bit1 = new System.Windows.Forms.CheckBox();
		this.flagA01Bit1 = new System.Windows.Forms.CheckBox();
		this.label977 = new System.Windows.Forms.Label();
		this.combo977 = new System.Windows.Forms.ComboBox();
		this.label974 = new System.Windows.Forms.Label();
		this.combo974 = new System.Windows.Forms.ComboBox();
		this.label975 = new System.Windows.Forms.Label();
		this.combo975 = new System.Windows.Forms.ComboBox();
		this.label976 = new System.Windows.Forms.Label();
		this.combo976 = new System.Windows.Forms.ComboBox();
		this.label929 = new System.Windows.Forms.Label();
		this.combo929 = new System.Windows.Forms.ComboBox();
		this.slotLabel04 = new System.Windows.Forms.Label();
		this.slotLabel05 = new System.Windows.Forms.Label();
		this.slotLabel06 = new System.Windows.Forms.Label();
		this.slotLabel07 = new System.Windows.Forms.Label();
		this.slotLabel08 = new System.Windows.Forms.Label();
		this.slotLabel09 = new System.Windows.Forms.Label();
		this.slotLabel10 = new System.Windows.Forms.Label();
		this.slotLabel11 = new System.Windows.Forms.Label();
		this.slotLabel12 = new System.Windows.Forms.Label();
		this.slotLabel13 = new System.Windows.Forms.Label();
		this.slotLabel14 = new System.Windows.Forms.Label();
		this.slotLabel15 = new System.Windows.Forms.Label();
		this.slotLabel16 = new System.Windows.Forms.Label();
		this.slotLabel17 = new System.Windows.Forms.Label();
		this.slotLabel01 = new System.Windows.Forms.Label();
		this.slotLabel02 = new System.Windows.Forms.Label();
		this.slotLabel03 = new System.Windows.Forms.Label();
		this.slotsLabel = new System.Windows.Forms.Label();
		this.combo928 = new System.Windows.Forms.ComboBox();
		this.combo927 = new System.Windows.Forms.ComboBox();
		this.combo926 = new System.Windows.Forms.ComboBox();
		this.combo925 = new System.Windows.Forms.ComboBox();
		this.combo924 = new System.Windows.Forms.ComboBox();
		this.combo923 = new System.Windows.Forms.ComboBox();
		this.combo922 = new System.Windows.Forms.ComboBox();
		this.combo921 = new System.Windows.Forms.ComboBox();
		this.combo920 = new System.Windows.Forms.ComboBox();
		this.combo919 = new System.Windows.Forms.ComboBox();
		this.combo918 = new System.Windows.Forms.ComboBox();
		this.combo917 = new System.Windows.Forms.ComboBox();
		this.combo916 = new System.Windows.Forms.ComboBox();
		this.combo915 = new System.Windows.Forms.ComboBox();
		this.combo914 = new System.Windows.Forms.ComboBox();
		this.combo913 = new System.Windows.Forms.ComboBox();
		this.combo912 = new System.Windows.Forms.ComboBox();
		this.combo911 = new System.Windows.Forms.ComboBox();
		this.toolTip = new System.Windows.Forms.ToolTip(this.components);
		this.flagsGroupBox.SuspendLayout();
		this.legendGroupBox.SuspendLayout();
		base.SuspendLayout();
		this.flagsGroupBox.BackColor = System.Drawing.Color.Transparent;
		this.flagsGroupBox.Controls.Add(this.flagB17Bit4);
		this.flagsGroupBox.Controls.Add(this.flagB16Bit4);
		this.flagsGroupBox.Controls.Add(this.flagB15Bit4);
		this.flagsGroupBox.Controls.Add(this.flagB14Bit4);
		this.flagsGroupBox.Controls.Add(this.flagB13Bit4);
		this.flagsGroupBox.Controls.Add(this.flagB12Bit4);
		this.flagsGroupBox.Controls.Add(this.flagB11Bit4);
		this.flagsGroupBox.Controls.Add(this.flagB10Bit4);
		this.flagsGroupBox.Controls.Add(this.flagB09Bit4);
		this.flagsGroupBox.Controls.Add(this.flagB08Bit4);
		this.flagsGroupBox.Controls.Add(this.flagB07Bit4);
		this.flagsGroupBox.Controls.Add(this.flagB06Bit4);
		this.flagsGroupBox.Controls.Add(this.flagB05Bit4);
		this.flagsGroupBox.Controls.Add(this.flagB04Bit4);
		this.flagsGroupBox.Controls.Add(this.flagB03Bit4);
		this.flagsGroupBox.Controls.Add(this.flagB02Bit4);
		this.flagsGroupBox.Controls.Add(this.flagB01Bit4);
		this.flagsGroupBox.Controls.Add(this.flagB17Bit2);
		this.flagsGroupBox.Controls.Add(this.flagB16Bit2);
		this.flagsGroupBox.Controls.Add(this.flagB15Bit2);
		this.flagsGroupBox.Controls.Add(this.flagB14Bit2);
		this.flagsGroupBox.Controls.Add(this.flagB13Bit2);
		this.flagsGroupBox.Controls.Add(this.flagB12Bit2);
		this.flagsGroupBox.Controls.Add(this.flagB11Bit2);
		this.flagsGroupBox.Controls.Add(this.flagB10Bit2);
		this.flagsGroupBox.Controls.Add(this.flagB09Bit2);
		this.flagsGroupBox.Controls.Add(this.flagB08Bit2);
		this.flagsGroupBox.Controls.Add(this.flagB07Bit2);
		this.flagsGroupBox.Controls.Add(this.flagB06Bit2);
		this.flagsGroupBox.Controls.Add(this.flagB05Bit2);
		this.flagsGroupBox.Controls.Add(this.flagB04Bit2);
		this.flagsGroupBox.Controls.Add(this.flagB03Bit2);
		this.flagsGroupBox.Controls.Add(this.flagB02Bit2);
		this.flagsGroupBox.Controls.Add(this.flagB01Bit2);
		this.flagsGroupBox.Controls.Add(this.flagB17Bit1);
		this.flagsGroupBox.Controls.Add(this.flagB16Bit1);
		this.flagsGroupBox.Controls.Add(this.flagB15Bit1);
		this.flagsGroupBox.Controls.Add(this.flagB14Bit1);
		this.flagsGroupBox.Controls.Add(this.flagB13Bit1);
		this.flagsGroupBox.Controls.Add(this.flagB12Bit1);
		this.flagsGroupBox.Controls.Add(this.flagB11Bit1);
		this.flagsGroupBox.Controls.Add(this.flagB10Bit1);
		this.flagsGroupBox.Controls.Add(this.flagB09Bit1);
		this.flagsGroupBox.Controls.Add(this.flagB08Bit1);
		this.flagsGroupBox.Controls.Add(this.flagB07Bit1);
		this.flagsGroupBox.Controls.Add(this.flagB06Bit1);
		this.flagsGroupBox.Controls.Add(this.flagB05Bit1);
		this.flagsGroupBox.Controls.Add(this.flagB04Bit1);
		this.flagsGroupBox.Controls.Add(this.flagB03Bit1);
		this.flagsGroupBox.Controls.Add(this.flagB02Bit1);
		this.flagsGroupBox.Controls.Add(this.flagB01Bit1);
		this.flagsGroupBox.Controls.Add(this.label979);
		this.flagsGroupBox.Controls.Add(this.combo979);
		this.flagsGroupBox.Controls.Add(this.label978);
		this.flagsGroupBox.Controls.Add(this.combo978);
		this.flagsGroupBox.Controls.Add(this.flagA17Bit128);
		this.flagsGroupBox.Controls.Add(this.flagA16Bit128);
		this.flagsGroupBox.Controls.Add(this.flagA15Bit128);
		this.flagsGroupBox.Controls.Add(this.flagA14Bit128);
		this.flagsGroupBox.Controls.Add(this.flagA13Bit128);
		this.flagsGroupBox.Controls.Add(this.flagA12Bit128);
		this.flagsGroupBox.Controls.Add(this.flagA11Bit128);
		this.flagsGroupBox.Controls.Add(this.flagA10Bit128);
		this.flagsGroupBox.Controls.Add(this.flagA09Bit128);
		this.flagsGroupBox.Controls.Add(this.flagA08Bit128);
		this.flagsGroupBox.Controls.Add(this.flagA07Bit128);
		this.flagsGroupBox.Controls.Add(this.flagA06Bit128);
		this.flagsGroupBox.Controls.Add(this.flagA05Bit128);
		this.flagsGroupBox.Controls.Add(this.flagA04Bit128);
		this.flagsGroupBox.Controls.Add(this.flagA17Bit32);
		this.flagsGroupBox.Controls.Add(this.flagA16Bit32);
		this.flagsGroupBox.Controls.Add(this.flagA15Bit32);
		this.flagsGroupBox.Controls.Add(this.flagA14Bit32);
		this.flagsGroupBox.Controls.Add(this.flagA13Bit32);
		this.flagsGroupBox.Controls.Add(this.flagA12Bit32);
		this.flagsGroupBox.Controls.Add(this.flagA11Bit32);
		this.flagsGroupBox.Controls.Add(this.flagA10Bit32);
		this.flagsGroupBox.Controls.Add(this.flagA09Bit32);
		this.flagsGroupBox.Controls.Add(this.flagA08Bit32);
		this.flagsGroupBox.Controls.Add(this.flagA07Bit32);
		this.flagsGroupBox.Controls.Add(this.flagA06Bit32);
		this.flagsGroupBox.Controls.Add(this.flagA05Bit32);
		this.flagsGroupBox.Controls.Add(this.flagA04Bit32);
		this.flagsGroupBox.Controls.Add(this.flagA03Bit32);
		this.flagsGroupBox.Controls.Add(this.flagA02Bit32);
		this.flagsGroupBox.Controls.Add(this.flagA01Bit32);
		this.flagsGroupBox.Controls.Add(this.flagA17Bit16);
		this.flagsGroupBox.Controls.Add(this.flagA16Bit16);
		this.flagsGroupBox.Controls.Add(this.flagA15Bit16);
		this.flagsGroupBox.Controls.Add(this.flagA14Bit16);
		this.flagsGroupBox.Controls.Add(this.flagA13Bit16);
		this.flagsGroupBox.Controls.Add(this.flagA12Bit16);
		this.flagsGroupBox.Controls.Add(this.flagA11Bit16);
		this.flagsGroupBox.Controls.Add(this.flagA10Bit16);
		this.flagsGroupBox.Controls.Add(this.flagA09Bit16);
		this.flagsGroupBox.Controls.Add(this.flagA08Bit16);
		this.flagsGroupBox.Controls.Add(this.flagA07Bit16);
		this.flagsGroupBox.Controls.Add(this.flagA06Bit16);
		this.flagsGroupBox.Controls.Add(this.flagA05Bit16);
		this.flagsGroupBox.Controls.Add(this.flagA04Bit16);
		this.flagsGroupBox.Controls.Add(this.flagA03Bit16);
		this.flagsGroupBox.Controls.Add(this.flagA02Bit16);
		this.flagsGroupBox.Controls.Add(this.flagA01Bit16);
		this.flagsGroupBox.Controls.Add(this.legendGroupBox);
		this.flagsGroupBox.Controls.Add(this.check390Bit128);
		this.flagsGroupBox.Controls.Add(this.label390);
		this.flagsGroupBox.Controls.Add(this.combo390);
		this.flagsGroupBox.Controls.Add(this.flagA17Bit4);
		this.flagsGroupBox.Controls.Add(this.flagA16Bit4);
		this.flagsGroupBox.Controls.Add(this.flagA15Bit4);
		this.flagsGroupBox.Controls.Add(this.flagA14Bit4);
		this.flagsGroupBox.Controls.Add(this.flagA13Bit4);
		this.flagsGroupBox.Controls.Add(this.flagA12Bit4);
		this.flagsGroupBox.Controls.Add(this.flagA11Bit4);
		this.flagsGroupBox.Controls.Add(this.flagA10Bit4);
		this.flagsGroupBox.Controls.Add(this.flagA09Bit4);
		this.flagsGroupBox.Controls.Add(this.flagA08Bit4);
		this.flagsGroupBox.Controls.Add(this.flagA07Bit4);
		this.flagsGroupBox.Controls.Add(this.flagA06Bit4);
		this.flagsGroupBox.Controls.Add(this.flagA05Bit4);
		this.flagsGroupBox.Controls.Add(this.flagA04Bit4);
		this.flagsGroupBox.Controls.Add(this.flagA03Bit4);
		this.flagsGroupBox.Controls.Add(this.flagA02Bit4);
		this.flagsGroupBox.Controls.Add(this.flagA01Bit4);
		this.flagsGroupBox.Controls.Add(this.flagA17Bit8);
		this.flagsGroupBox.Controls.Add(this.flagA16Bit8);
		this.flagsGroupBox.Controls.Add(this.flagA15Bit8);
		this.flagsGroupBox.Controls.Add(this.flagA14Bit8);
		this.flagsGroupBox.Controls.Add(this.flagA13Bit8);
		this.flagsGroupBox.Controls.Add(this.flagA12Bit8);
		this.flagsGroupBox.Controls.Add(this.flagA11Bit8);
		this.flagsGroupBox.Controls.Add(this.flagA10Bit8);
		this.flagsGroupBox.Controls.Add(this.flagA09Bit8);
		this.flagsGroupBox.Controls.Add(this.flagA08Bit8);
		this.flagsGroupBox.Controls.Add(this.flagA07Bit8);
		this.flagsGroupBox.Controls.Add(this.flagA06Bit8);
		this.flagsGroupBox.Controls.Add(this.flagA05Bit8);
		this.flagsGroupBox.Controls.Add(this.flagA04Bit8);
		this.flagsGroupBox.Controls.Add(this.flagA03Bit8);
		this.flagsGroupBox.Controls.Add(this.flagA02Bit8);
		this.flagsGroupBox.Controls.Add(this.flagA01Bit8);
		this.flagsGroupBox.Controls.Add(this.flagA17Bit2);
		this.flagsGroupBox.Controls.Add(this.flagA16Bit2);
		this.flagsGroupBox.Controls.Add(this.flagA15Bit2);
		this.flagsGroupBox.Controls.Add(this.flagA14Bit2);
		this.flagsGroupBox.Controls.Add(this.flagA13Bit2);
		this.flagsGroupBox.Controls.Add(this.flagA12Bit2);
		this.flagsGroupBox.Controls.Add(this.flagA11Bit2);
		this.flagsGroupBox.Controls.Add(this.flagA10Bit2);
		this.flagsGroupBox.Controls.Add(this.flagA09Bit2);
		this.flagsGroupBox.Controls.Add(this.flagA08Bit2);
		this.flagsGroupBox.Controls.Add(this.flagA07Bit2);
		this.flagsGroupBox.Controls.Add(this.flagA06Bit2);
		this.flagsGroupBox.Controls.Add(this.flagA05Bit2);
		this.flagsGroupBox.Controls.Add(this.flagA04Bit2);
		this.flagsGroupBox.Controls.Add(this.flagA03Bit2);
		this.flagsGroupBox.Controls.Add(this.flagA02Bit2);
		this.flagsGroupBox.Controls.Add(this.flagA01Bit2);
		this.flagsGroupBox.Controls.Add(this.flagA17Bit1);
		this.flagsGroupBox.Controls.Add(this.flagA16Bit1);
		this.flagsGroupBox.Controls.Add(this.flagA15Bit1);
		this.flagsGroupBox.Controls.Add(this.flagA14Bit1);
		this.flagsGroupBox.Controls.Add(this.flagA13Bit1);
		this.flagsGroupBox.Controls.Add(this.flagA12Bit1);
		this.flagsGroupBox.Controls.Add(this.flagA11Bit1);
		this.flagsGroupBox.Controls.Add(this.flagA10Bit1);
		this.flagsGroupBox.Controls.Add(this.flagA09Bit1);
		this.flagsGroupBox.Controls.Add(this.flagA08Bit1);
		this.flagsGroupBox.Controls.Add(this.flagA07Bit1);
		this.flagsGroupBox.Controls.Add(this.flagA06Bit1);
		this.flagsGroupBox.Controls.Add(this.flagA05Bit1);
		this.flagsGroupBox.Controls.Add(this.flagA04Bit1);
		this.flagsGroupBox.Controls.Add(this.flagA03Bit1);
		this.flagsGroupBox.Controls.Add(this.flagA02Bit1);
		this.flagsGroupBox.Controls.Add(this.flagA01Bit1);
		this.flagsGroupBox.Controls.Add(this.label977);
		this.flagsGroupBox.Controls.Add(this.combo977);
		this.flagsGroupBox.Controls.Add(this.label974);
		this.flagsGroupBox.Controls.Add(this.combo974);
		this.flagsGroupBox.Controls.Add(this.label975);
		this.flagsGroupBox.Controls.Add(this.combo975);
		this.flagsGroupBox.Controls.Add(this.label976);
		this.flagsGroupBox.Controls.Add(this.combo976);
		this.flagsGroupBox.Controls.Add(this.label929);
		this.flagsGroupBox.Controls.Add(this.combo929);
		this.flagsGroupBox.Controls.Add(this.slotLabel04);
		this.flagsGroupBox.Controls.Add(this.slotLabel05);
		this.flagsGroupBox.Controls.Add(this.slotLabel06);
		this.flagsGroupBox.Controls.Add(this.slotLabel07);
		this.flagsGroupBox.Controls.Add(this.slotLabel08);
		this.flagsGroupBox.Controls.Add(this.slotLabel09);
		this.flagsGroupBox.Controls.Add(this.slotLabel10);
		this.flagsGroupBox.Controls.Add(this.slotLabel11);
		this.flagsGroupBox.Controls.Add(this.slotLabel12);
		this.flagsGroupBox.Controls.Add(this.slotLabel13);
		this.flagsGroupBox.Controls.Add(this.slotLabel14);
		this.flagsGroupBox.Controls.Add(this.slotLabel15);
		this.flagsGroupBox.Controls.Add(this.slotLabel16);
		this.flagsGroupBox.Controls.Add(this.slotLabel17);
		this.flagsGroupBox.Controls.Add(this.slotLabel01);
		this.flagsGroupBox.Controls.Add(this.slotLabel02);
		this.flagsGroupBox.Controls.Add(this.slotLabel03);
		this.flagsGroupBox.Controls.Add(this.slotsLabel);
		this.flagsGroupBox.Controls.Add(this.combo928);
		this.flagsGroupBox.Controls.Add(this.combo927);
		this.flagsGroupBox.Controls.Add(this.combo926);
		this.flagsGroupBox.Controls.Add(this.combo925);
		this.flagsGroupBox.Controls.Add(this.combo924);
		this.flagsGroupBox.Controls.Add(this.combo923);
		this.flagsGroupBox.Controls.Add(this.combo922);
		this.flagsGroupBox.Controls.Add(this.combo921);
		this.flagsGroupBox.Controls.Add(this.combo920);
		this.flagsGroupBox.Controls.Add(this.combo919);
		this.flagsGroupBox.Controls.Add(this.combo918);
		this.flagsGroupBox.Controls.Add(this.combo917);
		this.flagsGroupBox.Controls.Add(this.combo916);
		this.flagsGroupBox.Controls.Add(this.combo915);
		this.flagsGroupBox.Controls.Add(this.combo914);
		this.flagsGroupBox.Controls.Add(this.combo913);
		this.flagsGroupBox.Controls.Add(this.combo912);
		this.flagsGroupBox.Controls.Add(this.combo911);
		resources.ApplyResources(this.flagsGroupBox, StringTable.wy(126102245));
		this.flagsGroupBox.Name = StringTable.wy(126102245);
		this.flagsGroupBox.TabStop = false;
		resources.ApplyResources(this.flagB17Bit4, StringTable.wy(126201545));
		this.flagB17Bit4.Name = StringTable.wy(126201545);
		this.flagB17Bit4.UseVisualStyleBackColor = true;
		this.flagB17Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB16Bit4, StringTable.wy(126201565));
		this.flagB16Bit4.Name = StringTable.wy(126201565);
		this.flagB16Bit4.UseVisualStyleBackColor = true;
		this.flagB16Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB15Bit4, StringTable.wy(126201521));
		this.flagB15Bit4.Name = StringTable.wy(126201521);
		this.flagB15Bit4.UseVisualStyleBackColor = true;
		this.flagB15Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB14Bit4, StringTable.wy(126201477));
		this.flagB14Bit4.Name = StringTable.wy(126201477);
		this.flagB14Bit4.UseVisualStyleBackColor = true;
		this.flagB14Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB13Bit4, StringTable.wy(126201497));
		this.flagB13Bit4.Name = StringTable.wy(126201497);
		this.flagB13Bit4.UseVisualStyleBackColor = true;
		this.flagB13Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB12Bit4, StringTable.wy(126201453));
		this.flagB12Bit4.Name = StringTable.wy(126201453);
		this.flagB12Bit4.UseVisualStyleBackColor = true;
		this.flagB12Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB11Bit4, StringTable.wy(126201409));
		this.flagB11Bit4.Name = StringTable.wy(126201409);
		this.flagB11Bit4.UseVisualStyleBackColor = true;
		this.flagB11Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB10Bit4, StringTable.wy(126201429));
		this.flagB10Bit4.Name = StringTable.wy(126201429);
		this.flagB10Bit4.UseVisualStyleBackColor = true;
		this.flagB10Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB09Bit4, StringTable.wy(126201382));
		this.flagB09Bit4.Name = StringTable.wy(126201382);
		this.flagB09Bit4.UseVisualStyleBackColor = true;
		this.flagB09Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB08Bit4, StringTable.wy(126201403));
		this.flagB08Bit4.Name = StringTable.wy(126201403);
		this.flagB08Bit4.UseVisualStyleBackColor = true;
		this.flagB08Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB07Bit4, StringTable.wy(126201356));
		this.flagB07Bit4.Name = StringTable.wy(126201356);
		this.flagB07Bit4.UseVisualStyleBackColor = true;
		this.flagB07Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB06Bit4, StringTable.wy(126198241));
		this.flagB06Bit4.Name = StringTable.wy(126198241);
		this.flagB06Bit4.UseVisualStyleBackColor = true;
		this.flagB06Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB05Bit4, StringTable.wy(126198258));
		this.flagB05Bit4.Name = StringTable.wy(126198258);
		this.flagB05Bit4.UseVisualStyleBackColor = true;
		this.flagB05Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB04Bit4, StringTable.wy(126198215));
		this.flagB04Bit4.Name = StringTable.wy(126198215);
		this.flagB04Bit4.UseVisualStyleBackColor = true;
		this.flagB04Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB03Bit4, StringTable.wy(126198232));
		this.flagB03Bit4.Name = StringTable.wy(126198232);
		this.flagB03Bit4.UseVisualStyleBackColor = true;
		this.flagB03Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB02Bit4, StringTable.wy(126198189));
		this.flagB02Bit4.Name = StringTable.wy(126198189);
		this.flagB02Bit4.UseVisualStyleBackColor = true;
		this.flagB02Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB01Bit4, StringTable.wy(126198206));
		this.flagB01Bit4.Name = StringTable.wy(126198206);
		this.flagB01Bit4.UseVisualStyleBackColor = true;
		this.flagB01Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB17Bit2, StringTable.wy(126198160));
		this.flagB17Bit2.Name = StringTable.wy(126198160);
		this.flagB17Bit2.UseVisualStyleBackColor = true;
		this.flagB17Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB16Bit2, StringTable.wy(126198116));
		this.flagB16Bit2.Name = StringTable.wy(126198116);
		this.flagB16Bit2.UseVisualStyleBackColor = true;
		this.flagB16Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB15Bit2, StringTable.wy(126198136));
		this.flagB15Bit2.Name = StringTable.wy(126198136);
		this.flagB15Bit2.UseVisualStyleBackColor = true;
		this.flagB15Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB14Bit2, StringTable.wy(126198092));
		this.flagB14Bit2.Name = StringTable.wy(126198092);
		this.flagB14Bit2.UseVisualStyleBackColor = true;
		this.flagB14Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB13Bit2, StringTable.wy(126198048));
		this.flagB13Bit2.Name = StringTable.wy(126198048);
		this.flagB13Bit2.UseVisualStyleBackColor = true;
		this.flagB13Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB12Bit2, StringTable.wy(126198068));
		this.flagB12Bit2.Name = StringTable.wy(126198068);
		this.flagB12Bit2.UseVisualStyleBackColor = true;
		this.flagB12Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB11Bit2, StringTable.wy(126198024));
		this.flagB11Bit2.Name = StringTable.wy(126198024);
		this.flagB11Bit2.UseVisualStyleBackColor = true;
		this.flagB11Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB10Bit2, StringTable.wy(126198044));
		this.flagB10Bit2.Name = StringTable.wy(126198044);
		this.flagB10Bit2.UseVisualStyleBackColor = true;
		this.flagB10Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB09Bit2, StringTable.wy(126198001));
		this.flagB09Bit2.Name = StringTable.wy(126198001);
		this.flagB09Bit2.UseVisualStyleBackColor = true;
		this.flagB09Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB08Bit2, StringTable.wy(126197954));
		this.flagB08Bit2.Name = StringTable.wy(126197954);
		this.flagB08Bit2.UseVisualStyleBackColor = true;
		this.flagB08Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB07Bit2, StringTable.wy(126197975));
		this.flagB07Bit2.Name = StringTable.wy(126197975);
		this.flagB07Bit2.UseVisualStyleBackColor = true;
		this.flagB07Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB06Bit2, StringTable.wy(126197928));
		this.flagB06Bit2.Name = StringTable.wy(126197928);
		this.flagB06Bit2.UseVisualStyleBackColor = true;
		this.flagB06Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB05Bit2, StringTable.wy(126197949));
		this.flagB05Bit2.Name = StringTable.wy(126197949);
		this.flagB05Bit2.UseVisualStyleBackColor = true;
		this.flagB05Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB04Bit2, StringTable.wy(126197902));
		this.flagB04Bit2.Name = StringTable.wy(126197902);
		this.flagB04Bit2.UseVisualStyleBackColor = true;
		this.flagB04Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB03Bit2, StringTable.wy(126197859));
		this.flagB03Bit2.Name = StringTable.wy(126197859);
		this.flagB03Bit2.UseVisualStyleBackColor = true;
		this.flagB03Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB02Bit2, StringTable.wy(126197876));
		this.flagB02Bit2.Name = StringTable.wy(126197876);
		this.flagB02Bit2.UseVisualStyleBackColor = true;
		this.flagB02Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB01Bit2, StringTable.wy(126197833));
		this.flagB01Bit2.Name = StringTable.wy(126197833);
		this.flagB01Bit2.UseVisualStyleBackColor = true;
		this.flagB01Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB17Bit1, StringTable.wy(126197851));
		this.flagB17Bit1.Name = StringTable.wy(126197851);
		this.flagB17Bit1.UseVisualStyleBackColor = true;
		this.flagB17Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB16Bit1, StringTable.wy(126197807));
		this.flagB16Bit1.Name = StringTable.wy(126197807);
		this.flagB16Bit1.UseVisualStyleBackColor = true;
		this.flagB16Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB15Bit1, StringTable.wy(126197763));
		this.flagB15Bit1.Name = StringTable.wy(126197763);
		this.flagB15Bit1.UseVisualStyleBackColor = true;
		this.flagB15Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB14Bit1, StringTable.wy(126197783));
		this.flagB14Bit1.Name = StringTable.wy(126197783);
		this.flagB14Bit1.UseVisualStyleBackColor = true;
		this.flagB14Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB13Bit1, StringTable.wy(126198763));
		this.flagB13Bit1.Name = StringTable.wy(126198763);
		this.flagB13Bit1.UseVisualStyleBackColor = true;
		this.flagB13Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB12Bit1, StringTable.wy(126198783));
		this.flagB12Bit1.Name = StringTable.wy(126198783);
		this.flagB12Bit1.UseVisualStyleBackColor = true;
		this.flagB12Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB11Bit1, StringTable.wy(126198739));
		this.flagB11Bit1.Name = StringTable.wy(126198739);
		this.flagB11Bit1.UseVisualStyleBackColor = true;
		this.flagB11Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB10Bit1, StringTable.wy(126198695));
		this.flagB10Bit1.Name = StringTable.wy(126198695);
		this.flagB10Bit1.UseVisualStyleBackColor = true;
		this.flagB10Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB09Bit1, StringTable.wy(126198712));
		this.flagB09Bit1.Name = StringTable.wy(126198712);
		this.flagB09Bit1.UseVisualStyleBackColor = true;
		this.flagB09Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB08Bit1, StringTable.wy(126198669));
		this.flagB08Bit1.Name = StringTable.wy(126198669);
		this.flagB08Bit1.UseVisualStyleBackColor = true;
		this.flagB08Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB07Bit1, StringTable.wy(126198686));
		this.flagB07Bit1.Name = StringTable.wy(126198686);
		this.flagB07Bit1.UseVisualStyleBackColor = true;
		this.flagB07Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB06Bit1, StringTable.wy(126198643));
		this.flagB06Bit1.Name = StringTable.wy(126198643);
		this.flagB06Bit1.UseVisualStyleBackColor = true;
		this.flagB06Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB05Bit1, StringTable.wy(126198596));
		this.flagB05Bit1.Name = StringTable.wy(126198596);
		this.flagB05Bit1.UseVisualStyleBackColor = true;
		this.flagB05Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB04Bit1, StringTable.wy(126198617));
		this.flagB04Bit1.Name = StringTable.wy(126198617);
		this.flagB04Bit1.UseVisualStyleBackColor = true;
		this.flagB04Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB03Bit1, StringTable.wy(126198570));
		this.flagB03Bit1.Name = StringTable.wy(126198570);
		this.flagB03Bit1.UseVisualStyleBackColor = true;
		this.flagB03Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB02Bit1, StringTable.wy(126198591));
		this.flagB02Bit1.Name = StringTable.wy(126198591);
		this.flagB02Bit1.UseVisualStyleBackColor = true;
		this.flagB02Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagB01Bit1, StringTable.wy(126198544));
		this.flagB01Bit1.Name = StringTable.wy(126198544);
		this.flagB01Bit1.UseVisualStyleBackColor = true;
		this.flagB01Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.label979, StringTable.wy(126198498));
		this.label979.Name = StringTable.wy(126198498);
		this.combo979.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.combo979.FormattingEnabled = true;
		this.combo979.Items.AddRange(new object[]
		{
			resources.GetString(StringTable.wy(126198515)),
			resources.GetString(StringTable.wy(126198475)),
			resources.GetString(StringTable.wy(126198434)),
			resources.GetString(StringTable.wy(126198461)),
			resources.GetString(StringTable.wy(126198420)),
			resources.GetString(StringTable.wy(126198383)),
			resources.GetString(StringTable.wy(126198342)),
			resources.GetString(StringTable.wy(126198305)),
			resources.GetString(StringTable.wy(126198328)),
			resources.GetString(StringTable.wy(126198291)),
			resources.GetString(StringTable.wy(126199274)),
			resources.GetString(StringTable.wy(126199236)),
			resources.GetString(StringTable.wy(126199262)),
			resources.GetString(StringTable.wy(126199224)),
			resources.GetString(StringTable.wy(126199186)),
			resources.GetString(StringTable.wy(126199148)),
			resources.GetString(StringTable.wy(126199110)),
			resources.GetString(StringTable.wy(126199072)),
			resources.GetString(StringTable.wy(126199098)),
			resources.GetString(StringTable.wy(126199060)),
			resources.GetString(StringTable.wy(126199022)),
			resources.GetString(StringTable.wy(126198984)),
			resources.GetString(StringTable.wy(126198946)),
			resources.GetString(StringTable.wy(126198972)),
			resources.GetString(StringTable.wy(126198934)),
			resources.GetString(StringTable.wy(126198896)),
			resources.GetString(StringTable.wy(126198858)),
			resources.GetString(StringTable.wy(126198820)),
			resources.GetString(StringTable.wy(126198846)),
			resources.GetString(StringTable.wy(126198808))
		});
		resources.ApplyResources(this.combo979, StringTable.wy(126199794));
		this.combo979.Name = StringTable.wy(126199794);
		this.combo979.SelectedValueChanged += new System.EventHandler(this.OnComboSelectedValueChanged);
		this.combo979.MouseHover += new System.EventHandler(this.OnComboMouseHover);
		resources.ApplyResources(this.label978, StringTable.wy(126199748));
		this.label978.Name = StringTable.wy(126199748);
		this.combo978.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.combo978.FormattingEnabled = true;
		this.combo978.Items.AddRange(new object[]
		{
			resources.GetString(StringTable.wy(126199765)),
			resources.GetString(StringTable.wy(126199725)),
			resources.GetString(StringTable.wy(126199684)),
			resources.GetString(StringTable.wy(126199711)),
			resources.GetString(StringTable.wy(126199670)),
			resources.GetString(StringTable.wy(126199633)),
			resources.GetString(StringTable.wy(126199592)),
			resources.GetString(StringTable.wy(126199555)),
			resources.GetString(StringTable.wy(126199578)),
			resources.GetString(StringTable.wy(126199541)),
			resources.GetString(StringTable.wy(126199500)),
			resources.GetString(StringTable.wy(126199462)),
			resources.GetString(StringTable.wy(126199424)),
			resources.GetString(StringTable.wy(126199450)),
			resources.GetString(StringTable.wy(126199412)),
			resources.GetString(StringTable.wy(126199374)),
			resources.GetString(StringTable.wy(126199336)),
			resources.GetString(StringTable.wy(126199298)),
			resources.GetString(StringTable.wy(126199324)),
			resources.GetString(StringTable.wy(126196214)),
			resources.GetString(StringTable.wy(126196176)),
			resources.GetString(StringTable.wy(126196138)),
			resources.GetString(StringTable.wy(126196100)),
			resources.GetString(StringTable.wy(126196126)),
			resources.GetString(StringTable.wy(126196088)),
			resources.GetString(StringTable.wy(126196050)),
			resources.GetString(StringTable.wy(126196012)),
			resources.GetString(StringTable.wy(126195974)),
			resources.GetString(StringTable.wy(126195936)),
			resources.GetString(StringTable.wy(126195962))
		});
		resources.ApplyResources(this.combo978, StringTable.wy(126195924));
		this.combo978.Name = StringTable.wy(126195924);
		this.combo978.SelectedValueChanged += new System.EventHandler(this.OnComboSelectedValueChanged);
		this.combo978.MouseHover += new System.EventHandler(this.OnComboMouseHover);
		resources.ApplyResources(this.flagA17Bit128, StringTable.wy(126195878));
		this.flagA17Bit128.Name = StringTable.wy(126195878);
		this.flagA17Bit128.UseVisualStyleBackColor = true;
		this.flagA17Bit128.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA16Bit128, StringTable.wy(126195901));
		this.flagA16Bit128.Name = StringTable.wy(126195901);
		this.flagA16Bit128.UseVisualStyleBackColor = true;
		this.flagA16Bit128.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA15Bit128, StringTable.wy(126195856));
		this.flagA15Bit128.Name = StringTable.wy(126195856);
		this.flagA15Bit128.UseVisualStyleBackColor = true;
		this.flagA15Bit128.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA14Bit128, StringTable.wy(126195815));
		this.flagA14Bit128.Name = StringTable.wy(126195815);
		this.flagA14Bit128.UseVisualStyleBackColor = true;
		this.flagA14Bit128.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA13Bit128, StringTable.wy(126195834));
		this.flagA13Bit128.Name = StringTable.wy(126195834);
		this.flagA13Bit128.UseVisualStyleBackColor = true;
		this.flagA13Bit128.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA12Bit128, StringTable.wy(126195793));
		this.flagA12Bit128.Name = StringTable.wy(126195793);
		this.flagA12Bit128.UseVisualStyleBackColor = true;
		this.flagA12Bit128.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA11Bit128, StringTable.wy(126195748));
		this.flagA11Bit128.Name = StringTable.wy(126195748);
		this.flagA11Bit128.UseVisualStyleBackColor = true;
		this.flagA11Bit128.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA10Bit128, StringTable.wy(126195771));
		this.flagA10Bit128.Name = StringTable.wy(126195771);
		this.flagA10Bit128.UseVisualStyleBackColor = true;
		this.flagA10Bit128.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA09Bit128, StringTable.wy(126195727));
		this.flagA09Bit128.Name = StringTable.wy(126195727);
		this.flagA09Bit128.UseVisualStyleBackColor = true;
		this.flagA09Bit128.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA08Bit128, StringTable.wy(126196707));
		this.flagA08Bit128.Name = StringTable.wy(126196707);
		this.flagA08Bit128.UseVisualStyleBackColor = true;
		this.flagA08Bit128.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA07Bit128, StringTable.wy(126196727));
		this.flagA07Bit128.Name = StringTable.wy(126196727);
		this.flagA07Bit128.UseVisualStyleBackColor = true;
		this.flagA07Bit128.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA06Bit128, StringTable.wy(126196683));
		this.flagA06Bit128.Name = StringTable.wy(126196683);
		this.flagA06Bit128.UseVisualStyleBackColor = true;
		this.flagA06Bit128.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA05Bit128, StringTable.wy(126196703));
		this.flagA05Bit128.Name = StringTable.wy(126196703);
		this.flagA05Bit128.UseVisualStyleBackColor = true;
		this.flagA05Bit128.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA04Bit128, StringTable.wy(126196659));
		this.flagA04Bit128.Name = StringTable.wy(126196659);
		this.flagA04Bit128.UseVisualStyleBackColor = true;
		this.flagA04Bit128.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA17Bit32, StringTable.wy(126196615));
		this.flagA17Bit32.Name = StringTable.wy(126196615);
		this.flagA17Bit32.UseVisualStyleBackColor = true;
		this.flagA17Bit32.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA16Bit32, StringTable.wy(126196635));
		this.flagA16Bit32.Name = StringTable.wy(126196635);
		this.flagA16Bit32.UseVisualStyleBackColor = true;
		this.flagA16Bit32.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA15Bit32, StringTable.wy(126196591));
		this.flagA15Bit32.Name = StringTable.wy(126196591);
		this.flagA15Bit32.UseVisualStyleBackColor = true;
		this.flagA15Bit32.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA14Bit32, StringTable.wy(126196547));
		this.flagA14Bit32.Name = StringTable.wy(126196547);
		this.flagA14Bit32.UseVisualStyleBackColor = true;
		this.flagA14Bit32.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA13Bit32, StringTable.wy(126196567));
		this.flagA13Bit32.Name = StringTable.wy(126196567);
		this.flagA13Bit32.UseVisualStyleBackColor = true;
		this.flagA13Bit32.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA12Bit32, StringTable.wy(126196523));
		this.flagA12Bit32.Name = StringTable.wy(126196523);
		this.flagA12Bit32.UseVisualStyleBackColor = true;
		this.flagA12Bit32.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA11Bit32, StringTable.wy(126196543));
		this.flagA11Bit32.Name = StringTable.wy(126196543);
		this.flagA11Bit32.UseVisualStyleBackColor = true;
		this.flagA11Bit32.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA10Bit32, StringTable.wy(126196499));
		this.flagA10Bit32.Name = StringTable.wy(126196499);
		this.flagA10Bit32.UseVisualStyleBackColor = true;
		this.flagA10Bit32.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA09Bit32, StringTable.wy(126196452));
		this.flagA09Bit32.Name = StringTable.wy(126196452);
		this.flagA09Bit32.UseVisualStyleBackColor = true;
		this.flagA09Bit32.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA08Bit32, StringTable.wy(126196473));
		this.flagA08Bit32.Name = StringTable.wy(126196473);
		this.flagA08Bit32.UseVisualStyleBackColor = true;
		this.flagA08Bit32.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA07Bit32, StringTable.wy(126196426));
		this.flagA07Bit32.Name = StringTable.wy(126196426);
		this.flagA07Bit32.UseVisualStyleBackColor = true;
		this.flagA07Bit32.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA06Bit32, StringTable.wy(126196447));
		this.flagA06Bit32.Name = StringTable.wy(126196447);
		this.flagA06Bit32.UseVisualStyleBackColor = true;
		this.flagA06Bit32.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA05Bit32, StringTable.wy(126196400));
		this.flagA05Bit32.Name = StringTable.wy(126196400);
		this.flagA05Bit32.UseVisualStyleBackColor = true;
		this.flagA05Bit32.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA04Bit32, StringTable.wy(126196357));
		this.flagA04Bit32.Name = StringTable.wy(126196357);
		this.flagA04Bit32.UseVisualStyleBackColor = true;
		this.flagA04Bit32.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA03Bit32, StringTable.wy(126196374));
		this.flagA03Bit32.Name = StringTable.wy(126196374);
		this.flagA03Bit32.UseVisualStyleBackColor = true;
		this.flagA03Bit32.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA02Bit32, StringTable.wy(126196331));
		this.flagA02Bit32.Name = StringTable.wy(126196331);
		this.flagA02Bit32.UseVisualStyleBackColor = true;
		this.flagA02Bit32.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA01Bit32, StringTable.wy(126196348));
		this.flagA01Bit32.Name = StringTable.wy(126196348);
		this.flagA01Bit32.UseVisualStyleBackColor = true;
		this.flagA01Bit32.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA17Bit16, StringTable.wy(126196302));
		this.flagA17Bit16.Name = StringTable.wy(126196302);
		this.flagA17Bit16.UseVisualStyleBackColor = true;
		this.flagA17Bit16.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA16Bit16, StringTable.wy(126196258));
		this.flagA16Bit16.Name = StringTable.wy(126196258);
		this.flagA16Bit16.UseVisualStyleBackColor = true;
		this.flagA16Bit16.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA15Bit16, StringTable.wy(126196278));
		this.flagA15Bit16.Name = StringTable.wy(126196278);
		this.flagA15Bit16.UseVisualStyleBackColor = true;
		this.flagA15Bit16.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA14Bit16, StringTable.wy(126196234));
		this.flagA14Bit16.Name = StringTable.wy(126196234);
		this.flagA14Bit16.UseVisualStyleBackColor = true;
		this.flagA14Bit16.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA13Bit16, StringTable.wy(126196254));
		this.flagA13Bit16.Name = StringTable.wy(126196254);
		this.flagA13Bit16.UseVisualStyleBackColor = true;
		this.flagA13Bit16.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA12Bit16, StringTable.wy(126197234));
		this.flagA12Bit16.Name = StringTable.wy(126197234);
		this.flagA12Bit16.UseVisualStyleBackColor = true;
		this.flagA12Bit16.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA11Bit16, StringTable.wy(126197190));
		this.flagA11Bit16.Name = StringTable.wy(126197190);
		this.flagA11Bit16.UseVisualStyleBackColor = true;
		this.flagA11Bit16.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA10Bit16, StringTable.wy(126197210));
		this.flagA10Bit16.Name = StringTable.wy(126197210);
		this.flagA10Bit16.UseVisualStyleBackColor = true;
		this.flagA10Bit16.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA09Bit16, StringTable.wy(126197167));
		this.flagA09Bit16.Name = StringTable.wy(126197167);
		this.flagA09Bit16.UseVisualStyleBackColor = true;
		this.flagA09Bit16.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA08Bit16, StringTable.wy(126197120));
		this.flagA08Bit16.Name = StringTable.wy(126197120);
		this.flagA08Bit16.UseVisualStyleBackColor = true;
		this.flagA08Bit16.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA07Bit16, StringTable.wy(126197141));
		this.flagA07Bit16.Name = StringTable.wy(126197141);
		this.flagA07Bit16.UseVisualStyleBackColor = true;
		this.flagA07Bit16.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA06Bit16, StringTable.wy(126197094));
		this.flagA06Bit16.Name = StringTable.wy(126197094);
		this.flagA06Bit16.UseVisualStyleBackColor = true;
		this.flagA06Bit16.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA05Bit16, StringTable.wy(126197115));
		this.flagA05Bit16.Name = StringTable.wy(126197115);
		this.flagA05Bit16.UseVisualStyleBackColor = true;
		this.flagA05Bit16.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA04Bit16, StringTable.wy(126197068));
		this.flagA04Bit16.Name = StringTable.wy(126197068);
		this.flagA04Bit16.UseVisualStyleBackColor = true;
		this.flagA04Bit16.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA03Bit16, StringTable.wy(126197025));
		this.flagA03Bit16.Name = StringTable.wy(126197025);
		this.flagA03Bit16.UseVisualStyleBackColor = true;
		this.flagA03Bit16.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA02Bit16, StringTable.wy(126197042));
		this.flagA02Bit16.Name = StringTable.wy(126197042);
		this.flagA02Bit16.UseVisualStyleBackColor = true;
		this.flagA02Bit16.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA01Bit16, StringTable.wy(126196999));
		this.flagA01Bit16.Name = StringTable.wy(126196999);
		this.flagA01Bit16.UseVisualStyleBackColor = true;
		this.flagA01Bit16.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		this.legendGroupBox.BackColor = System.Drawing.Color.Transparent;
		this.legendGroupBox.Controls.Add(this.legendLabel01);
		this.legendGroupBox.Controls.Add(this.legendLabel02);
		this.legendGroupBox.Controls.Add(this.legendLabel03);
		this.legendGroupBox.Controls.Add(this.legendLabel04);
		this.legendGroupBox.Controls.Add(this.legendLabel05);
		this.legendGroupBox.Controls.Add(this.legendLabel06);
		this.legendGroupBox.Controls.Add(this.legendLabel07);
		this.legendGroupBox.Controls.Add(this.legendLabel08);
		this.legendGroupBox.Controls.Add(this.legendLabel09);
		this.legendGroupBox.Controls.Add(this.legendLabel10);
		this.legendGroupBox.Controls.Add(this.legendLabel11);
		this.legendGroupBox.Controls.Add(this.legendLabel12);
		this.legendGroupBox.Controls.Add(this.legendLabel13);
		this.legendGroupBox.Controls.Add(this.legendLabel14);
		this.legendGroupBox.Controls.Add(this.legendLabel15);
		this.legendGroupBox.Controls.Add(this.legendLabel16);
		this.legendGroupBox.Controls.Add(this.legendLabel17);
		this.legendGroupBox.Controls.Add(this.legendLabel18);
		this.legendGroupBox.Controls.Add(this.legendLabel19);
		this.legendGroupBox.Controls.Add(this.legendLabel20);
		resources.ApplyResources(this.legendGroupBox, StringTable.wy(126197017));
		this.legendGroupBox.Name = StringTable.wy(126197017);
		this.legendGroupBox.TabStop = false;
		resources.ApplyResources(this.legendLabel01, StringTable.wy(126196979));
		this.legendLabel01.Name = StringTable.wy(126196979);
		resources.ApplyResources(this.legendLabel02, StringTable.wy(126196929));
		this.legendLabel02.Name = StringTable.wy(126196929);
		resources.ApplyResources(this.legendLabel03, StringTable.wy(126196940));
		this.legendLabel03.Name = StringTable.wy(126196940);
		resources.ApplyResources(this.legendLabel04, StringTable.wy(126196955));
		this.legendLabel04.Name = StringTable.wy(126196955);
		resources.ApplyResources(this.legendLabel05, StringTable.wy(126196902));
		this.legendLabel05.Name = StringTable.wy(126196902);
		resources.ApplyResources(this.legendLabel06, StringTable.wy(126196917));
		this.legendLabel06.Name = StringTable.wy(126196917);
		resources.ApplyResources(this.legendLabel07, StringTable.wy(126196864));
		this.legendLabel07.Name = StringTable.wy(126196864);
		resources.ApplyResources(this.legendLabel08, StringTable.wy(126196879));
		this.legendLabel08.Name = StringTable.wy(126196879);
		resources.ApplyResources(this.legendLabel09, StringTable.wy(126196890));
		this.legendLabel09.Name = StringTable.wy(126196890);
		resources.ApplyResources(this.legendLabel10, StringTable.wy(126196841));
		this.legendLabel10.Name = StringTable.wy(126196841);
		resources.ApplyResources(this.legendLabel11, StringTable.wy(126196852));
		this.legendLabel11.Name = StringTable.wy(126196852);
		resources.ApplyResources(this.legendLabel12, StringTable.wy(126196809));
		this.legendLabel12.Name = StringTable.wy(126196809);
		resources.ApplyResources(this.legendLabel13, StringTable.wy(126196829));
		this.legendLabel13.Name = StringTable.wy(126196829);
		resources.ApplyResources(this.legendLabel14, StringTable.wy(126196782));
		this.legendLabel14.Name = StringTable.wy(126196782);
		resources.ApplyResources(this.legendLabel15, StringTable.wy(126196739));
		this.legendLabel15.Name = StringTable.wy(126196739);
		resources.ApplyResources(this.legendLabel16, StringTable.wy(126196756));
		this.legendLabel16.Name = StringTable.wy(126196756);
		resources.ApplyResources(this.legendLabel17, StringTable.wy(126197737));
		this.legendLabel17.Name = StringTable.wy(126197737);
		resources.ApplyResources(this.legendLabel18, StringTable.wy(126197754));
		this.legendLabel18.Name = StringTable.wy(126197754);
		resources.ApplyResources(this.legendLabel19, StringTable.wy(126197711));
		this.legendLabel19.Name = StringTable.wy(126197711);
		resources.ApplyResources(this.legendLabel20, StringTable.wy(126197664));
		this.legendLabel20.Name = StringTable.wy(126197664);
		resources.ApplyResources(this.check390Bit128, StringTable.wy(126197685));
		this.check390Bit128.Name = StringTable.wy(126197685);
		this.check390Bit128.UseVisualStyleBackColor = true;
		this.check390Bit128.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.label390, StringTable.wy(126135657));
		this.label390.Name = StringTable.wy(126135657);
		this.combo390.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.combo390.FormattingEnabled = true;
		this.combo390.Items.AddRange(new object[]
		{
			resources.GetString(StringTable.wy(126197640)),
			resources.GetString(StringTable.wy(126197605)),
			resources.GetString(StringTable.wy(126197569)),
			resources.GetString(StringTable.wy(126197597)),
			resources.GetString(StringTable.wy(126197561)),
			resources.GetString(StringTable.wy(126197525)),
			resources.GetString(StringTable.wy(126197489)),
			resources.GetString(StringTable.wy(126197453)),
			resources.GetString(StringTable.wy(126197417)),
			resources.GetString(StringTable.wy(126197381)),
			resources.GetString(StringTable.wy(126197345)),
			resources.GetString(StringTable.wy(126197372)),
			resources.GetString(StringTable.wy(126197339)),
			resources.GetString(StringTable.wy(126197302)),
			resources.GetString(StringTable.wy(126197269)),
			resources.GetString(StringTable.wy(126194160)),
			resources.GetString(StringTable.wy(126194127)),
			resources.GetString(StringTable.wy(126194090)),
			resources.GetString(StringTable.wy(126194057)),
			resources.GetString(StringTable.wy(126194020)),
			resources.GetString(StringTable.wy(126193987)),
			resources.GetString(StringTable.wy(126194014)),
			resources.GetString(StringTable.wy(126193981)),
			resources.GetString(StringTable.wy(126193944)),
			resources.GetString(StringTable.wy(126193911)),
			resources.GetString(StringTable.wy(126193874)),
			resources.GetString(StringTable.wy(126193841)),
			resources.GetString(StringTable.wy(126193804)),
			resources.GetString(StringTable.wy(126193771)),
			resources.GetString(StringTable.wy(126193734))
		});
		resources.ApplyResources(this.combo390, StringTable.wy(126193701));
		this.combo390.Name = StringTable.wy(126193701);
		this.combo390.SelectedValueChanged += new System.EventHandler(this.OnComboSelectedValueChanged);
		this.combo390.MouseHover += new System.EventHandler(this.OnComboMouseHover);
		resources.ApplyResources(this.flagA17Bit4, StringTable.wy(126193720));
		this.flagA17Bit4.Name = StringTable.wy(126193720);
		this.flagA17Bit4.UseVisualStyleBackColor = true;
		this.flagA17Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA16Bit4, StringTable.wy(126193676));
		this.flagA16Bit4.Name = StringTable.wy(126193676);
		this.flagA16Bit4.UseVisualStyleBackColor = true;
		this.flagA16Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA15Bit4, StringTable.wy(126194656));
		this.flagA15Bit4.Name = StringTable.wy(126194656);
		this.flagA15Bit4.UseVisualStyleBackColor = true;
		this.flagA15Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA14Bit4, StringTable.wy(126194676));
		this.flagA14Bit4.Name = StringTable.wy(126194676);
		this.flagA14Bit4.UseVisualStyleBackColor = true;
		this.flagA14Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA13Bit4, StringTable.wy(126194632));
		this.flagA13Bit4.Name = StringTable.wy(126194632);
		this.flagA13Bit4.UseVisualStyleBackColor = true;
		this.flagA13Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA12Bit4, StringTable.wy(126194652));
		this.flagA12Bit4.Name = StringTable.wy(126194652);
		this.flagA12Bit4.UseVisualStyleBackColor = true;
		this.flagA12Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA11Bit4, StringTable.wy(126194608));
		this.flagA11Bit4.Name = StringTable.wy(126194608);
		this.flagA11Bit4.UseVisualStyleBackColor = true;
		this.flagA11Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA10Bit4, StringTable.wy(126194564));
		this.flagA10Bit4.Name = StringTable.wy(126194564);
		this.flagA10Bit4.UseVisualStyleBackColor = true;
		this.flagA10Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA09Bit4, StringTable.wy(126194585));
		this.flagA09Bit4.Name = StringTable.wy(126194585);
		this.flagA09Bit4.UseVisualStyleBackColor = true;
		this.flagA09Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA08Bit4, StringTable.wy(126194538));
		this.flagA08Bit4.Name = StringTable.wy(126194538);
		this.flagA08Bit4.UseVisualStyleBackColor = true;
		this.flagA08Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA07Bit4, StringTable.wy(126194559));
		this.flagA07Bit4.Name = StringTable.wy(126194559);
		this.flagA07Bit4.UseVisualStyleBackColor = true;
		this.flagA07Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA06Bit4, StringTable.wy(126194512));
		this.flagA06Bit4.Name = StringTable.wy(126194512);
		this.flagA06Bit4.UseVisualStyleBackColor = true;
		this.flagA06Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA05Bit4, StringTable.wy(126194469));
		this.flagA05Bit4.Name = StringTable.wy(126194469);
		this.flagA05Bit4.UseVisualStyleBackColor = true;
		this.flagA05Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA04Bit4, StringTable.wy(126194486));
		this.flagA04Bit4.Name = StringTable.wy(126194486);
		this.flagA04Bit4.UseVisualStyleBackColor = true;
		this.flagA04Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA03Bit4, StringTable.wy(126194443));
		this.flagA03Bit4.Name = StringTable.wy(126194443);
		this.flagA03Bit4.UseVisualStyleBackColor = true;
		this.flagA03Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA02Bit4, StringTable.wy(126194460));
		this.flagA02Bit4.Name = StringTable.wy(126194460);
		this.flagA02Bit4.UseVisualStyleBackColor = true;
		this.flagA02Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA01Bit4, StringTable.wy(126194417));
		this.flagA01Bit4.Name = StringTable.wy(126194417);
		this.flagA01Bit4.UseVisualStyleBackColor = true;
		this.flagA01Bit4.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA17Bit8, StringTable.wy(126194371));
		this.flagA17Bit8.Name = StringTable.wy(126194371);
		this.flagA17Bit8.UseVisualStyleBackColor = true;
		this.flagA17Bit8.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA16Bit8, StringTable.wy(126194391));
		this.flagA16Bit8.Name = StringTable.wy(126194391);
		this.flagA16Bit8.UseVisualStyleBackColor = true;
		this.flagA16Bit8.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA15Bit8, StringTable.wy(126194347));
		this.flagA15Bit8.Name = StringTable.wy(126194347);
		this.flagA15Bit8.UseVisualStyleBackColor = true;
		this.flagA15Bit8.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA14Bit8, StringTable.wy(126194367));
		this.flagA14Bit8.Name = StringTable.wy(126194367);
		this.flagA14Bit8.UseVisualStyleBackColor = true;
		this.flagA14Bit8.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA13Bit8, StringTable.wy(126194323));
		this.flagA13Bit8.Name = StringTable.wy(126194323);
		this.flagA13Bit8.UseVisualStyleBackColor = true;
		this.flagA13Bit8.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA12Bit8, StringTable.wy(126194279));
		this.flagA12Bit8.Name = StringTable.wy(126194279);
		this.flagA12Bit8.UseVisualStyleBackColor = true;
		this.flagA12Bit8.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA11Bit8, StringTable.wy(126194299));
		this.flagA11Bit8.Name = StringTable.wy(126194299);
		this.flagA11Bit8.UseVisualStyleBackColor = true;
		this.flagA11Bit8.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA10Bit8, StringTable.wy(126194255));
		this.flagA10Bit8.Name = StringTable.wy(126194255);
		this.flagA10Bit8.UseVisualStyleBackColor = true;
		this.flagA10Bit8.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA09Bit8, StringTable.wy(126194208));
		this.flagA09Bit8.Name = StringTable.wy(126194208);
		this.flagA09Bit8.UseVisualStyleBackColor = true;
		this.flagA09Bit8.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA08Bit8, StringTable.wy(126194229));
		this.flagA08Bit8.Name = StringTable.wy(126194229);
		this.flagA08Bit8.UseVisualStyleBackColor = true;
		this.flagA08Bit8.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA07Bit8, StringTable.wy(126194182));
		this.flagA07Bit8.Name = StringTable.wy(126194182);
		this.flagA07Bit8.UseVisualStyleBackColor = true;
		this.flagA07Bit8.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA06Bit8, StringTable.wy(126194203));
		this.flagA06Bit8.Name = StringTable.wy(126194203);
		this.flagA06Bit8.UseVisualStyleBackColor = true;
		this.flagA06Bit8.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA05Bit8, StringTable.wy(126195180));
		this.flagA05Bit8.Name = StringTable.wy(126195180);
		this.flagA05Bit8.UseVisualStyleBackColor = true;
		this.flagA05Bit8.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA04Bit8, StringTable.wy(126195137));
		this.flagA04Bit8.Name = StringTable.wy(126195137);
		this.flagA04Bit8.UseVisualStyleBackColor = true;
		this.flagA04Bit8.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA03Bit8, StringTable.wy(126195154));
		this.flagA03Bit8.Name = StringTable.wy(126195154);
		this.flagA03Bit8.UseVisualStyleBackColor = true;
		this.flagA03Bit8.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA02Bit8, StringTable.wy(126195111));
		this.flagA02Bit8.Name = StringTable.wy(126195111);
		this.flagA02Bit8.UseVisualStyleBackColor = true;
		this.flagA02Bit8.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA01Bit8, StringTable.wy(126195128));
		this.flagA01Bit8.Name = StringTable.wy(126195128);
		this.flagA01Bit8.UseVisualStyleBackColor = true;
		this.flagA01Bit8.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA17Bit2, StringTable.wy(126195082));
		this.flagA17Bit2.Name = StringTable.wy(126195082);
		this.flagA17Bit2.UseVisualStyleBackColor = true;
		this.flagA17Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA16Bit2, StringTable.wy(126195102));
		this.flagA16Bit2.Name = StringTable.wy(126195102);
		this.flagA16Bit2.UseVisualStyleBackColor = true;
		this.flagA16Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA15Bit2, StringTable.wy(126195058));
		this.flagA15Bit2.Name = StringTable.wy(126195058);
		this.flagA15Bit2.UseVisualStyleBackColor = true;
		this.flagA15Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA14Bit2, StringTable.wy(126195014));
		this.flagA14Bit2.Name = StringTable.wy(126195014);
		this.flagA14Bit2.UseVisualStyleBackColor = true;
		this.flagA14Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA13Bit2, StringTable.wy(126195034));
		this.flagA13Bit2.Name = StringTable.wy(126195034);
		this.flagA13Bit2.UseVisualStyleBackColor = true;
		this.flagA13Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA12Bit2, StringTable.wy(126194990));
		this.flagA12Bit2.Name = StringTable.wy(126194990);
		this.flagA12Bit2.UseVisualStyleBackColor = true;
		this.flagA12Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA11Bit2, StringTable.wy(126194946));
		this.flagA11Bit2.Name = StringTable.wy(126194946);
		this.flagA11Bit2.UseVisualStyleBackColor = true;
		this.flagA11Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA10Bit2, StringTable.wy(126194966));
		this.flagA10Bit2.Name = StringTable.wy(126194966);
		this.flagA10Bit2.UseVisualStyleBackColor = true;
		this.flagA10Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA09Bit2, StringTable.wy(126194923));
		this.flagA09Bit2.Name = StringTable.wy(126194923);
		this.flagA09Bit2.UseVisualStyleBackColor = true;
		this.flagA09Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA08Bit2, StringTable.wy(126194940));
		this.flagA08Bit2.Name = StringTable.wy(126194940);
		this.flagA08Bit2.UseVisualStyleBackColor = true;
		this.flagA08Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA07Bit2, StringTable.wy(126194897));
		this.flagA07Bit2.Name = StringTable.wy(126194897);
		this.flagA07Bit2.UseVisualStyleBackColor = true;
		this.flagA07Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA06Bit2, StringTable.wy(126194850));
		this.flagA06Bit2.Name = StringTable.wy(126194850);
		this.flagA06Bit2.UseVisualStyleBackColor = true;
		this.flagA06Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA05Bit2, StringTable.wy(126194871));
		this.flagA05Bit2.Name = StringTable.wy(126194871);
		this.flagA05Bit2.UseVisualStyleBackColor = true;
		this.flagA05Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA04Bit2, StringTable.wy(126194824));
		this.flagA04Bit2.Name = StringTable.wy(126194824);
		this.flagA04Bit2.UseVisualStyleBackColor = true;
		this.flagA04Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA03Bit2, StringTable.wy(126194845));
		this.flagA03Bit2.Name = StringTable.wy(126194845);
		this.flagA03Bit2.UseVisualStyleBackColor = true;
		this.flagA03Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA02Bit2, StringTable.wy(126194798));
		this.flagA02Bit2.Name = StringTable.wy(126194798);
		this.flagA02Bit2.UseVisualStyleBackColor = true;
		this.flagA02Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA01Bit2, StringTable.wy(126194755));
		this.flagA01Bit2.Name = StringTable.wy(126194755);
		this.flagA01Bit2.UseVisualStyleBackColor = true;
		this.flagA01Bit2.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA17Bit1, StringTable.wy(126194773));
		this.flagA17Bit1.Name = StringTable.wy(126194773);
		this.flagA17Bit1.UseVisualStyleBackColor = true;
		this.flagA17Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA16Bit1, StringTable.wy(126194729));
		this.flagA16Bit1.Name = StringTable.wy(126194729);
		this.flagA16Bit1.UseVisualStyleBackColor = true;
		this.flagA16Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA15Bit1, StringTable.wy(126194749));
		this.flagA15Bit1.Name = StringTable.wy(126194749);
		this.flagA15Bit1.UseVisualStyleBackColor = true;
		this.flagA15Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA14Bit1, StringTable.wy(126194705));
		this.flagA14Bit1.Name = StringTable.wy(126194705);
		this.flagA14Bit1.UseVisualStyleBackColor = true;
		this.flagA14Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA13Bit1, StringTable.wy(126195685));
		this.flagA13Bit1.Name = StringTable.wy(126195685);
		this.flagA13Bit1.UseVisualStyleBackColor = true;
		this.flagA13Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA12Bit1, StringTable.wy(126195705));
		this.flagA12Bit1.Name = StringTable.wy(126195705);
		this.flagA12Bit1.UseVisualStyleBackColor = true;
		this.flagA12Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA11Bit1, StringTable.wy(126195661));
		this.flagA11Bit1.Name = StringTable.wy(126195661);
		this.flagA11Bit1.UseVisualStyleBackColor = true;
		this.flagA11Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA10Bit1, StringTable.wy(126195617));
		this.flagA10Bit1.Name = StringTable.wy(126195617);
		this.flagA10Bit1.UseVisualStyleBackColor = true;
		this.flagA10Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA09Bit1, StringTable.wy(126195634));
		this.flagA09Bit1.Name = StringTable.wy(126195634);
		this.flagA09Bit1.UseVisualStyleBackColor = true;
		this.flagA09Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA08Bit1, StringTable.wy(126195591));
		this.flagA08Bit1.Name = StringTable.wy(126195591);
		this.flagA08Bit1.UseVisualStyleBackColor = true;
		this.flagA08Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA07Bit1, StringTable.wy(126195608));
		this.flagA07Bit1.Name = StringTable.wy(126195608);
		this.flagA07Bit1.UseVisualStyleBackColor = true;
		this.flagA07Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA06Bit1, StringTable.wy(126195565));
		this.flagA06Bit1.Name = StringTable.wy(126195565);
		this.flagA06Bit1.UseVisualStyleBackColor = true;
		this.flagA06Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA05Bit1, StringTable.wy(126195582));
		this.flagA05Bit1.Name = StringTable.wy(126195582);
		this.flagA05Bit1.UseVisualStyleBackColor = true;
		this.flagA05Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA04Bit1, StringTable.wy(126195539));
		this.flagA04Bit1.Name = StringTable.wy(126195539);
		this.flagA04Bit1.UseVisualStyleBackColor = true;
		this.flagA04Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA03Bit1, StringTable.wy(126195492));
		this.flagA03Bit1.Name = StringTable.wy(126195492);
		this.flagA03Bit1.UseVisualStyleBackColor = true;
		this.flagA03Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA02Bit1, StringTable.wy(126195513));
		this.flagA02Bit1.Name = StringTable.wy(126195513);
		this.flagA02Bit1.UseVisualStyleBackColor = true;
		this.flagA02Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.flagA01Bit1, StringTable.wy(126195466));
		this.flagA01Bit1.Name = StringTable.wy(126195466);
		this.flagA01Bit1.UseVisualStyleBackColor = true;
		this.flagA01Bit1.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
		resources.ApplyResources(this.label977, StringTable.wy(126195484));
		this.label977.Name = StringTable.wy(126195484);
		this.combo977.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.combo977.FormattingEnabled = true;
		this.combo977.Items.AddRange(new object[]
		{
			resources.GetString(StringTable.wy(126195437)),
			resources.GetString(StringTable.wy(126195397)),
			resources.GetString(StringTable.wy(126195420)),
			resources.GetString(StringTable.wy(126195383)),
			resources.GetString(StringTable.wy(126195342)),
			resources.GetString(StringTable.wy(126195305)),
			resources.GetString(StringTable.wy(126195264)),
			resources.GetString(StringTable.wy(126195291)),
			resources.GetString(StringTable.wy(126195250)),
			resources.GetString(StringTable.wy(126195213)),
			resources.GetString(StringTable.wy(126192100)),
			resources.GetString(StringTable.wy(126192126)),
			resources.GetString(StringTable.wy(126192088)),
			resources.GetString(StringTable.wy(126192050)),
			resources.GetString(StringTable.wy(126192012)),
			resources.GetString(StringTable.wy(126191974)),
			resources.GetString(StringTable.wy(126191936)),
			resources.GetString(StringTable.wy(126191962)),
			resources.GetString(StringTable.wy(126191924)),
			resources.GetString(StringTable.wy(126191886)),
			resources.GetString(StringTable.wy(126191848)),
			resources.GetString(StringTable.wy(126191810)),
			resources.GetString(StringTable.wy(126191836)),
			resources.GetString(StringTable.wy(126191798)),
			resources.GetString(StringTable.wy(126191760)),
			resources.GetString(StringTable.wy(126191722)),
			resources.GetString(StringTable.wy(126191684)),
			resources.GetString(StringTable.wy(126191710)),
			resources.GetString(StringTable.wy(126191672)),
			resources.GetString(StringTable.wy(126191634))
		});
		resources.ApplyResources(this.combo977, StringTable.wy(126192620));
		this.combo977.Name = StringTable.wy(126192620);
		this.combo977.SelectedValueChanged += new System.EventHandler(this.OnComboSelectedValueChanged);
		this.combo977.MouseHover += new System.EventHandler(this.OnComboMouseHover);
		resources.ApplyResources(this.label974, StringTable.wy(126192638));
		this.label974.Name = StringTable.wy(126192638);
		this.combo974.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.combo974.FormattingEnabled = true;
		this.combo974.Items.AddRange(new object[]
		{
			resources.GetString(StringTable.wy(126192593)),
			resources.GetString(StringTable.wy(126192555)),
			resources.GetString(StringTable.wy(126192516)),
			resources.GetString(StringTable.wy(126192481)),
			resources.GetString(StringTable.wy(126192506)),
			resources.GetString(StringTable.wy(126192471)),
			resources.GetString(StringTable.wy(126192432)),
			resources.GetString(StringTable.wy(126192397)),
			resources.GetString(StringTable.wy(126192358)),
			resources.GetString(StringTable.wy(126192323)),
			resources.GetString(StringTable.wy(126192348)),
			resources.GetString(StringTable.wy(126192312)),
			resources.GetString(StringTable.wy(126192276)),
			resources.GetString(StringTable.wy(126192240)),
			resources.GetString(StringTable.wy(126192204)),
			resources.GetString(StringTable.wy(126192168)),
			resources.GetString(StringTable.wy(126192132)),
			resources.GetString(StringTable.wy(126193120)),
			resources.GetString(StringTable.wy(126193148)),
			resources.GetString(StringTable.wy(126193112)),
			resources.GetString(StringTable.wy(126193076)),
			resources.GetString(StringTable.wy(126193040)),
			resources.GetString(StringTable.wy(126193004)),
			resources.GetString(StringTable.wy(126192968)),
			resources.GetString(StringTable.wy(126192932)),
			resources.GetString(StringTable.wy(126192896)),
			resources.GetString(StringTable.wy(126192924)),
			resources.GetString(StringTable.wy(126192888)),
			resources.GetString(StringTable.wy(126192852)),
			resources.GetString(StringTable.wy(126192816))
		});
		resources.ApplyResources(this.combo974, StringTable.wy(126192780));
		this.combo974.Name = StringTable.wy(126192780);
		this.combo974.SelectedValueChanged += new System.EventHandler(this.OnComboSelectedValueChanged);
		this.combo974.MouseHover += new System.EventHandler(this.OnComboMouseHover);
		resources.ApplyResources(this.label975, StringTable.wy(126192736));
		this.label975.Name = StringTable.wy(126192736);
		this.combo975.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.combo975.FormattingEnabled = true;
		this.combo975.Items.AddRange(new object[]
		{
			resources.GetString(StringTable.wy(126192753)),
			resources.GetString(StringTable.wy(126192713)),
			resources.GetString(StringTable.wy(126192672)),
			resources.GetString(StringTable.wy(126192699)),
			resources.GetString(StringTable.wy(126192658)),
			resources.GetString(StringTable.wy(126193645)),
			resources.GetString(StringTable.wy(126193604)),
			resources.GetString(StringTable.wy(126193631)),
			resources.GetString(StringTable.wy(126193590)),
			resources.GetString(StringTable.wy(126193553)),
			resources.GetString(StringTable.wy(126193512)),
			resources.GetString(StringTable.wy(126193474)),
			resources.GetString(StringTable.wy(126193500)),
			resources.GetString(StringTable.wy(126193462)),
			resources.GetString(StringTable.wy(126193424)),
			resources.GetString(StringTable.wy(126193386)),
			resources.GetString(StringTable.wy(126193348)),
			resources.GetString(StringTable.wy(126193374)),
			resources.GetString(StringTable.wy(126193336)),
			resources.GetString(StringTable.wy(126193298)),
			resources.GetString(StringTable.wy(126193260)),
			resources.GetString(StringTable.wy(126193222)),
			resources.GetString(StringTable.wy(126193184)),
			resources.GetString(StringTable.wy(126193210)),
			resources.GetString(StringTable.wy(126193172)),
			resources.GetString(StringTable.wy(126190062)),
			resources.GetString(StringTable.wy(126190024)),
			resources.GetString(StringTable.wy(126189986)),
			resources.GetString(StringTable.wy(126190012)),
			resources.GetString(StringTable.wy(126189974))
		});
		resources.ApplyResources(this.combo975, StringTable.wy(126189936));
		this.combo975.Name = StringTable.wy(126189936);
		this.combo975.SelectedValueChanged += new System.EventHandler(this.OnComboSelectedValueChanged);
		this.combo975.MouseHover += new System.EventHandler(this.OnComboMouseHover);
		resources.ApplyResources(this.label976, StringTable.wy(126189890));
		this.label976.Name = StringTable.wy(126189890);
		this.combo976.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.combo976.FormattingEnabled = true;
		this.combo976.Items.AddRange(new object[]
		{
			resources.GetString(StringTable.wy(126189909)),
			resources.GetString(StringTable.wy(126189871)),
			resources.GetString(StringTable.wy(126189832)),
			resources.GetString(StringTable.wy(126189797)),
			resources.GetString(StringTable.wy(126189822)),
			resources.GetString(StringTable.wy(126189787)),
			resources.GetString(StringTable.wy(126189748)),
			resources.GetString(StringTable.wy(126189713)),
			resources.GetString(StringTable.wy(126189674)),
			resources.GetString(StringTable.wy(126189639)),
			resources.GetString(StringTable.wy(126189600)),
			resources.GetString(StringTable.wy(126189628)),
			resources.GetString(StringTable.wy(126189592)),
			resources.GetString(StringTable.wy(126190580)),
			resources.GetString(StringTable.wy(126190544)),
			resources.GetString(StringTable.wy(126190508)),
			resources.GetString(StringTable.wy(126190472)),
			resources.GetString(StringTable.wy(126190436)),
			resources.GetString(StringTable.wy(126190400)),
			resources.GetString(StringTable.wy(126190428)),
			resources.GetString(StringTable.wy(126190392)),
			resources.GetString(StringTable.wy(126190356)),
			resources.GetString(StringTable.wy(126190320)),
			resources.GetString(StringTable.wy(126190284)),
			resources.GetString(StringTable.wy(126190248)),
			resources.GetString(StringTable.wy(126190212)),
			resources.GetString(StringTable.wy(126190176)),
			resources.GetString(StringTable.wy(126190204)),
			resources.GetString(StringTable.wy(126190168)),
			resources.GetString(StringTable.wy(126190132))
		});
		resources.ApplyResources(this.combo976, StringTable.wy(126190096));
		this.combo976.Name = StringTable.wy(126190096);
		this.combo976.SelectedValueChanged += new System.EventHandler(this.OnComboSelectedValueChanged);
		this.combo976.MouseHover += new System.EventHandler(this.OnComboMouseHover);
		resources.ApplyResources(this.label929, StringTable.wy(126191076));
		this.label929.Name = StringTable.wy(126191076);
		this.combo929.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.combo929.FormattingEnabled = true;
		this.combo929.Items.AddRange(new object[]
		{
			resources.GetString(StringTable.wy(126191090)),
			resources.GetString(StringTable.wy(126191051)),
			resources.GetString(StringTable.wy(126191011)),
			resources.GetString(StringTable.wy(126191035)),
			resources.GetString(StringTable.wy(126190995)),
			resources.GetString(StringTable.wy(126190955)),
			resources.GetString(StringTable.wy(126190915)),
			resources.GetString(StringTable.wy(126190939)),
			resources.GetString(StringTable.wy(126190899)),
			resources.GetString(StringTable.wy(126190859)),
			resources.GetString(StringTable.wy(126190819)),
			resources.GetString(StringTable.wy(126190842)),
			resources.GetString(StringTable.wy(126190805)),
			resources.GetString(StringTable.wy(126190764)),
			resources.GetString(StringTable.wy(126190727)),
			resources.GetString(StringTable.wy(126190750)),
			resources.GetString(StringTable.wy(126190713)),
			resources.GetString(StringTable.wy(126190672)),
			resources.GetString(StringTable.wy(126190635)),
			resources.GetString(StringTable.wy(126190594)),
			resources.GetString(StringTable.wy(126190621)),
			resources.GetString(StringTable.wy(126191604)),
			resources.GetString(StringTable.wy(126191567)),
			resources.GetString(StringTable.wy(126191526)),
			resources.GetString(StringTable.wy(126191489)),
			resources.GetString(StringTable.wy(126191512)),
			resources.GetString(StringTable.wy(126191475)),
			resources.GetString(StringTable.wy(126191434)),
			resources.GetString(StringTable.wy(126191397)),
			resources.GetString(StringTable.wy(126191420))
		});
		resources.ApplyResources(this.combo929, StringTable.wy(126191383));
		this.combo929.Name = StringTable.wy(126191383);
		this.combo929.SelectedValueChanged += new System.EventHandler(this.OnComboSelectedValueChanged);
		this.combo929.MouseHover += new System.EventHandler(this.OnComboMouseHover);
		resources.ApplyResources(this.slotLabel04, StringTable.wy(126191334));
		this.slotLabel04.Name = StringTable.wy(126191334);
		resources.ApplyResources(this.slotLabel05, StringTable.wy(126191350));
		this.slotLabel05.Name = StringTable.wy(126191350);
		resources.ApplyResources(this.slotLabel06, StringTable.wy(126191302));
		this.slotLabel06.Name = StringTable.wy(126191302);
		resources.ApplyResources(this.slotLabel07, StringTable.wy(126191318));
		this.slotLabel07.Name = StringTable.wy(126191318);
		resources.ApplyResources(this.slotLabel08, StringTable.wy(126191270));
		this.slotLabel08.Name = StringTable.wy(126191270);
		resources.ApplyResources(this.slotLabel09, StringTable.wy(126191286));
		this.slotLabel09.Name = StringTable.wy(126191286);
		resources.ApplyResources(this.slotLabel10, StringTable.wy(126191238));
		this.slotLabel10.Name = StringTable.wy(126191238);
		resources.ApplyResources(this.slotLabel11, StringTable.wy(126191254));
		this.slotLabel11.Name = StringTable.wy(126191254);
		resources.ApplyResources(this.slotLabel12, StringTable.wy(126191207));
		this.slotLabel12.Name = StringTable.wy(126191207);
		resources.ApplyResources(this.slotLabel13, StringTable.wy(126191220));
		this.slotLabel13.Name = StringTable.wy(126191220);
		resources.ApplyResources(this.slotLabel14, StringTable.wy(126191173));
		this.slotLabel14.Name = StringTable.wy(126191173);
		resources.ApplyResources(this.slotLabel15, StringTable.wy(126191186));
		this.slotLabel15.Name = StringTable.wy(126191186);
		resources.ApplyResources(this.slotLabel16, StringTable.wy(126191139));
		this.slotLabel16.Name = StringTable.wy(126191139);
		resources.ApplyResources(this.slotLabel17, StringTable.wy(126191152));
		this.slotLabel17.Name = StringTable.wy(126191152);
		resources.ApplyResources(this.slotLabel01, StringTable.wy(126191105));
		this.slotLabel01.Name = StringTable.wy(126191105);
		resources.ApplyResources(this.slotLabel02, StringTable.wy(126191118));
		this.slotLabel02.Name = StringTable.wy(126191118);
		resources.ApplyResources(this.slotLabel03, StringTable.wy(126191135));
		this.slotLabel03.Name = StringTable.wy(126191135);
		resources.ApplyResources(this.slotsLabel, StringTable.wy(126220781));
		this.slotsLabel.Name = StringTable.wy(126220781);
		this.combo928.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.combo928.FormattingEnabled = true;
		this.combo928.Items.AddRange(new object[]
		{
			resources.GetString(StringTable.wy(126220795)),
			resources.GetString(StringTable.wy(126220754)),
			resources.GetString(StringTable.wy(126220716)),
			resources.GetString(StringTable.wy(126220678)),
			resources.GetString(StringTable.wy(126220640)),
			resources.GetString(StringTable.wy(126220666)),
			resources.GetString(StringTable.wy(126220628)),
			resources.GetString(StringTable.wy(126220590)),
			resources.GetString(StringTable.wy(126220552)),
			resources.GetString(StringTable.wy(126220514)),
			resources.GetString(StringTable.wy(126220540)),
			resources.GetString(StringTable.wy(126220505)),
			resources.GetString(StringTable.wy(126220466)),
			resources.GetString(StringTable.wy(126220431)),
			resources.GetString(StringTable.wy(126220392)),
			resources.GetString(StringTable.wy(126220357)),
			resources.GetString(StringTable.wy(126220382)),
			resources.GetString(StringTable.wy(126220347)),
			resources.GetString(StringTable.wy(126220308)),
			resources.GetString(StringTable.wy(126221297)),
			resources.GetString(StringTable.wy(126221258)),
			resources.GetString(StringTable.wy(126221223)),
			resources.GetString(StringTable.wy(126221184)),
			resources.GetString(StringTable.wy(126221213)),
			resources.GetString(StringTable.wy(126221174)),
			resources.GetString(StringTable.wy(126221139)),
			resources.GetString(StringTable.wy(126221100)),
			resources.GetString(StringTable.wy(126221065)),
			resources.GetString(StringTable.wy(126221026)),
			resources.GetString(StringTable.wy(126221055))
		});
		resources.ApplyResources(this.combo928, StringTable.wy(126221016));
		this.combo928.Name = StringTable.wy(126221016);
		this.combo928.SelectedValueChanged += new System.EventHandler(this.OnComboSelectedValueChanged);
		this.combo928.MouseHover += new System.EventHandler(this.OnComboMouseHover);
		this.combo927.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.combo927.FormattingEnabled = true;
		this.combo927.Items.AddRange(new object[]
		{
			resources.GetString(StringTable.wy(126220973)),
			resources.GetString(StringTable.wy(126220932)),
			resources.GetString(StringTable.wy(126220958)),
			resources.GetString(StringTable.wy(126220920)),
			resources.GetString(StringTable.wy(126220882)),
			resources.GetString(StringTable.wy(126220844)),
			resources.GetString(StringTable.wy(126220806)),
			resources.GetString(StringTable.wy(126221792)),
			resources.GetString(StringTable.wy(126221818)),
			resources.GetString(StringTable.wy(126221780)),
			resources.GetString(StringTable.wy(126221742)),
			resources.GetString(StringTable.wy(126221707)),
			resources.GetString(StringTable.wy(126221668)),
			resources.GetString(StringTable.wy(126221633)),
			resources.GetString(StringTable.wy(126221658)),
			resources.GetString(StringTable.wy(126221623)),
			resources.GetString(StringTable.wy(126221584)),
			resources.GetString(StringTable.wy(126221549)),
			resources.GetString(StringTable.wy(126221510)),
			resources.GetString(StringTable.wy(126221475)),
			resources.GetString(StringTable.wy(126221500)),
			resources.GetString(StringTable.wy(126221465)),
			resources.GetString(StringTable.wy(126221426)),
			resources.GetString(StringTable.wy(126221391)),
			resources.GetString(StringTable.wy(126221352)),
			resources.GetString(StringTable.wy(126221317)),
			resources.GetString(StringTable.wy(126221342)),
			resources.GetString(StringTable.wy(126222331)),
			resources.GetString(StringTable.wy(126222292)),
			resources.GetString(StringTable.wy(126222257))
		});
		resources.ApplyResources(this.combo927, StringTable.wy(126222218));
		this.combo927.Name = StringTable.wy(126222218);
		this.combo927.SelectedValueChanged += new System.EventHandler(this.OnComboSelectedValueChanged);
		this.combo927.MouseHover += new System.EventHandler(this.OnComboMouseHover);
		this.combo926.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.combo926.FormattingEnabled = true;
		this.combo926.Items.AddRange(new object[]
		{
			resources.GetString(StringTable.wy(126222239)),
			resources.GetString(StringTable.wy(126222198)),
			resources.GetString(StringTable.wy(126222160)),
			resources.GetString(StringTable.wy(126222122)),
			resources.GetString(StringTable.wy(126222084)),
			resources.GetString(StringTable.wy(126222110)),
			resources.GetString(StringTable.wy(126222072)),
			resources.GetString(StringTable.wy(126222034)),
			resources.GetString(StringTable.wy(126221996)),
			resources.GetString(StringTable.wy(126221958)),
			resources.GetString(StringTable.wy(126221920)),
			resources.GetString(StringTable.wy(126221949)),
			resources.GetString(StringTable.wy(126221910)),
			resources.GetString(StringTable.wy(126221875)),
			resources.GetString(StringTable.wy(126221836)),
			resources.GetString(StringTable.wy(126218729)),
			resources.GetString(StringTable.wy(126218690)),
			resources.GetString(StringTable.wy(126218719)),
			resources.GetString(StringTable.wy(126218680)),
			resources.GetString(StringTable.wy(126218645)),
			resources.GetString(StringTable.wy(126218606)),
			resources.GetString(StringTable.wy(126218571)),
			resources.GetString(StringTable.wy(126218532)),
			resources.GetString(StringTable.wy(126218497)),
			resources.GetString(StringTable.wy(126218522)),
			resources.GetString(StringTable.wy(126218487)),
			resources.GetString(StringTable.wy(126218448)),
			resources.GetString(StringTable.wy(126218413)),
			resources.GetString(StringTable.wy(126218374)),
			resources.GetString(StringTable.wy(126218339))
		});
		resources.ApplyResources(this.combo926, StringTable.wy(126218364));
		this.combo926.Name = StringTable.wy(126218364);
		this.combo926.SelectedValueChanged += new System.EventHandler(this.OnComboSelectedValueChanged);
		this.combo926.MouseHover += new System.EventHandler(this.OnComboMouseHover);
		this.combo925.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.combo925.FormattingEnabled = true;
		this.combo925.Items.AddRange(new object[]
		{
			resources.GetString(StringTable.wy(126218321)),
			resources.GetString(StringTable.wy(126218280)),
			resources.GetString(StringTable.wy(126218242)),
			resources.GetString(StringTable.wy(126218268)),
			resources.GetString(StringTable.wy(126219254)),
			resources.GetString(StringTable.wy(126219216)),
			resources.GetString(StringTable.wy(126219178)),
			resources.GetString(StringTable.wy(126219140)),
			resources.GetString(StringTable.wy(126219166)),
			resources.GetString(StringTable.wy(126219128)),
			resources.GetString(StringTable.wy(126219090)),
			resources.GetString(StringTable.wy(126219055)),
			resources.GetString(StringTable.wy(126219016)),
			resources.GetString(StringTable.wy(126218981)),
			resources.GetString(StringTable.wy(126219006)),
			resources.GetString(StringTable.wy(126218971)),
			resources.GetString(StringTable.wy(126218932)),
			resources.GetString(StringTable.wy(126218897)),
			resources.GetString(StringTable.wy(126218858)),
			resources.GetString(StringTable.wy(126218823)),
			resources.GetString(StringTable.wy(126218784)),
			resources.GetString(StringTable.wy(126218813)),
			resources.GetString(StringTable.wy(126218774)),
			resources.GetString(StringTable.wy(126219763)),
			resources.GetString(StringTable.wy(126219724)),
			resources.GetString(StringTable.wy(126219689)),
			resources.GetString(StringTable.wy(126219650)),
			resources.GetString(StringTable.wy(126219679)),
			resources.GetString(StringTable.wy(126219640)),
			resources.GetString(StringTable.wy(126219605))
		});
		resources.ApplyResources(this.combo925, StringTable.wy(126219566));
		this.combo925.Name = StringTable.wy(126219566);
		this.combo925.SelectedValueChanged += new System.EventHandler(this.OnComboSelectedValueChanged);
		this.combo925.MouseHover += new System.EventHandler(this.OnComboMouseHover);
		this.combo924.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.combo924.FormattingEnabled = true;
		this.combo924.Items.AddRange(new object[]
		{
			resources.GetString(StringTable.wy(126132881)),
			resources.GetString(StringTable.wy(126132840)),
			resources.GetString(StringTable.wy(126132802)),
			resources.GetString(StringTable.wy(126132828)),
			resources.GetString(StringTable.wy(126132790)),
			resources.GetString(StringTable.wy(126132752)),
			resources.GetString(StringTable.wy(126133738)),
			resources.GetString(StringTable.wy(126133700)),
			resources.GetString(StringTable.wy(126133726)),
			resources.GetString(StringTable.wy(126133688)),
			resources.GetString(StringTable.wy(126133650)),
			resources.GetString(StringTable.wy(126133615)),
			resources.GetString(StringTable.wy(126133576)),
			resources.GetString(StringTable.wy(126133541)),
			resources.GetString(StringTable.wy(126133566)),
			resources.GetString(StringTable.wy(126133531)),
			resources.GetString(StringTable.wy(126133492)),
			resources.GetString(StringTable.wy(126133457)),
			resources.GetString(StringTable.wy(126133418)),
			resources.GetString(StringTable.wy(126133383)),
			resources.GetString(StringTable.wy(126133344)),
			resources.GetString(StringTable.wy(126133373)),
			resources.GetString(StringTable.wy(126133334)),
			resources.GetString(StringTable.wy(126133299)),
			resources.GetString(StringTable.wy(126133260)),
			resources.GetString(StringTable.wy(126134249)),
			resources.GetString(StringTable.wy(126134210)),
			resources.GetString(StringTable.wy(126134239)),
			resources.GetString(StringTable.wy(126134200)),
			resources.GetString(StringTable.wy(126134165))
		});
		resources.ApplyResources(this.combo924, StringTable.wy(126130654));
		this.combo924.Name = StringTable.wy(126130654);
		this.combo924.SelectedValueChanged += new System.EventHandler(this.OnComboSelectedValueChanged);
		this.combo924.MouseHover += new System.EventHandler(this.OnComboMouseHover);
		this.combo923.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.combo923.FormattingEnabled = true;
		this.combo923.Items.AddRange(new object[]
		{
			resources.GetString(StringTable.wy(126130611)),
			resources.GetString(StringTable.wy(126130570)),
			resources.GetString(StringTable.wy(126130532)),
			resources.GetString(StringTable.wy(126130558)),
			resources.GetString(StringTable.wy(126130520)),
			resources.GetString(StringTable.wy(126130482)),
			resources.GetString(StringTable.wy(126130444)),
			resources.GetString(StringTable.wy(126130406)),
			resources.GetString(StringTable.wy(126130368)),
			resources.GetString(StringTable.wy(126130394)),
			resources.GetString(StringTable.wy(126130356)),
			resources.GetString(StringTable.wy(126130321)),
			resources.GetString(StringTable.wy(126130282)),
			resources.GetString(StringTable.wy(126130247)),
			resources.GetString(StringTable.wy(126130208)),
			resources.GetString(StringTable.wy(126130237)),
			resources.GetString(StringTable.wy(126130198)),
			resources.GetString(StringTable.wy(126131187)),
			resources.GetString(StringTable.wy(126131148)),
			resources.GetString(StringTable.wy(126131113)),
			resources.GetString(StringTable.wy(126131074)),
			resources.GetString(StringTable.wy(126131103)),
			resources.GetString(StringTable.wy(126131064)),
			resources.GetString(StringTable.wy(126131029)),
			resources.GetString(StringTable.wy(126130990)),
			resources.GetString(StringTable.wy(126130955)),
			resources.GetString(StringTable.wy(126130916)),
			resources.GetString(StringTable.wy(126130881)),
			resources.GetString(StringTable.wy(126130906)),
			resources.GetString(StringTable.wy(126130871))
		});
		resources.ApplyResources(this.combo923, StringTable.wy(126131392));
		this.combo923.Name = StringTable.wy(126131392);
		this.combo923.SelectedValueChanged += new System.EventHandler(this.OnComboSelectedValueChanged);
		this.combo923.MouseHover += new System.EventHandler(this.OnComboMouseHover);
		this.combo922.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.combo922.FormattingEnabled = true;
		this.combo922.Items.AddRange(new object[]
		{
			resources.GetString(StringTable.wy(126131413)),
			resources.GetString(StringTable.wy(126131372)),
			resources.GetString(StringTable.wy(126131334)),
			resources.GetString(StringTable.wy(126131296)),
			resources.GetString(StringTable.wy(126131322)),
			resources.GetString(StringTable.wy(126131284)),
			resources.GetString(StringTable.wy(126131246)),
			resources.GetString(StringTable.wy(126131208)),
			resources.GetString(StringTable.wy(126132194)),
			resources.GetString(StringTable.wy(126132220)),
			resources.GetString(StringTable.wy(126132182)),
			resources.GetString(StringTable.wy(126132147)),
			resources.GetString(StringTable.wy(126132108)),
			resources.GetString(StringTable.wy(126132073)),
			resources.GetString(StringTable.wy(126132034)),
			resources.GetString(StringTable.wy(126132063)),
			resources.GetString(StringTable.wy(126132024)),
			resources.GetString(StringTable.wy(126131989)),
			resources.GetString(StringTable.wy(126131950)),
			resources.GetString(StringTable.wy(126131915)),
			resources.GetString(StringTable.wy(126131876)),
			resources.GetString(StringTable.wy(126131841)),
			resources.GetString(StringTable.wy(126131866)),
			resources.GetString(StringTable.wy(126131831)),
			resources.GetString(StringTable.wy(126131792)),
			resources.GetString(StringTable.wy(126131757)),
			resources.GetString(StringTable.wy(126131718)),
			resources.GetString(StringTable.wy(126128611)),
			resources.GetString(StringTable.wy(126128636)),
			resources.GetString(StringTable.wy(126128601))
		});
		resources.ApplyResources(this.combo922, StringTable.wy(126129122));
		this.combo922.Name = StringTable.wy(126129122);
		this.combo922.SelectedValueChanged += new System.EventHandler(this.OnComboSelectedValueChanged);
		this.combo922.MouseHover += new System.EventHandler(this.OnComboMouseHover);
		this.combo921.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.combo921.FormattingEnabled = true;
		this.combo921.Items.AddRange(new object[]
		{
			resources.GetString(StringTable.wy(126129143)),
			resources.GetString(StringTable.wy(126129103)),
			resources.GetString(StringTable.wy(126129062)),
			resources.GetString(StringTable.wy(126129025)),
			resources.GetString(StringTable.wy(126129048)),
			resources.GetString(StringTable.wy(126129011)),
			resources.GetString(StringTable.wy(126128970)),
			resources.GetString(StringTable.wy(126128933)),
			resources.GetString(StringTable.wy(126128956)),
			resources.GetString(StringTable.wy(126128919)),
			resources.GetString(StringTable.wy(126128878)),
			resources.GetString(StringTable.wy(126128840)),
			resources.GetString(StringTable.wy(126128802)),
			resources.GetString(StringTable.wy(126128828)),
			resources.GetString(StringTable.wy(126128790)),
			resources.GetString(StringTable.wy(126128752)),
			resources.GetString(StringTable.wy(126128714)),
			resources.GetString(StringTable.wy(126128676)),
			resources.GetString(StringTable.wy(126128702)),
			resources.GetString(StringTable.wy(126128664)),
			resources.GetString(StringTable.wy(126129650)),
			resources.GetString(StringTable.wy(126129612)),
			resources.GetString(StringTable.wy(126129574)),
			resources.GetString(StringTable.wy(126129536)),
			resources.GetString(StringTable.wy(126129562)),
			resources.GetString(StringTable.wy(126129524)),
			resources.GetString(StringTable.wy(126129486)),
			resources.GetString(StringTable.wy(126129448)),
			resources.GetString(StringTable.wy(126129410)),
			resources.GetString(StringTable.wy(126129436))
		});
		resources.ApplyResources(this.combo921, StringTable.wy(126130006));
		this.combo921.Name = StringTable.wy(126130006);
		this.combo921.SelectedValueChanged += new System.EventHandler(this.OnComboSelectedValueChanged);
		this.combo921.MouseHover += new System.EventHandler(this.OnComboMouseHover);
		this.combo920.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.combo920.FormattingEnabled = true;
		this.combo920.Items.AddRange(new object[]
		{
			resources.GetString(StringTable.wy(126129960)),
			resources.GetString(StringTable.wy(126129920)),
			resources.GetString(StringTable.wy(126129947)),
			resources.GetString(StringTable.wy(126129906)),
			resources.GetString(StringTable.wy(126129869)),
			resources.GetString(StringTable.wy(126129828)),
			resources.GetString(StringTable.wy(126129855)),
			resources.GetString(StringTable.wy(126129814)),
			resources.GetString(StringTable.wy(126129777)),
			resources.GetString(StringTable.wy(126129736)),
			resources.GetString(StringTable.wy(126129699)),
			resources.GetString(StringTable.wy(126129725)),
			resources.GetString(StringTable.wy(126129687)),
			resources.GetString(StringTable.wy(126126577)),
			resources.GetString(StringTable.wy(126126539)),
			resources.GetString(StringTable.wy(126126501)),
			resources.GetString(StringTable.wy(126126527)),
			resources.GetString(StringTable.wy(126126489)),
			resources.GetString(StringTable.wy(126126451)),
			resources.GetString(StringTable.wy(126126413)),
			resources.GetString(StringTable.wy(126126375)),
			resources.GetString(StringTable.wy(126126337)),
			resources.GetString(StringTable.wy(126126363)),
			resources.GetString(StringTable.wy(126126325)),
			resources.GetString(StringTable.wy(126126287)),
			resources.GetString(StringTable.wy(126126249)),
			resources.GetString(StringTable.wy(126126211)),
			resources.GetString(StringTable.wy(126126237)),
			resources.GetString(StringTable.wy(126126199)),
			resources.GetString(StringTable.wy(126126161))
		});
		resources.ApplyResources(this.combo920, StringTable.wy(126126731));
		this.combo920.Name = StringTable.wy(126126731);
		this.combo920.SelectedValueChanged += new System.EventHandler(this.OnComboSelectedValueChanged);
		this.combo920.MouseHover += new System.EventHandler(this.OnComboMouseHover);
		this.combo919.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.combo919.FormattingEnabled = true;
		this.combo919.Items.AddRange(new object[]
		{
			resources.GetString(StringTable.wy(126126749)),
			resources.GetString(StringTable.wy(126126709)),
			resources.GetString(StringTable.wy(126126668)),
			resources.GetString(StringTable.wy(126126631)),
			resources.GetString(StringTable.wy(126126654)),
			resources.GetString(StringTable.wy(126126617)),
			resources.GetString(StringTable.wy(126127600)),
			resources.GetString(StringTable.wy(126127563)),
			resources.GetString(StringTable.wy(126127522)),
			resources.GetString(StringTable.wy(126127549)),
			resources.GetString(StringTable.wy(126127508)),
			resources.GetString(StringTable.wy(126127470)),
			resources.GetString(StringTable.wy(126127432)),
			resources.GetString(StringTable.wy(126127394)),
			resources.GetString(StringTable.wy(126127420)),
			resources.GetString(StringTable.wy(126127382)),
			resources.GetString(StringTable.wy(126127344)),
			resources.GetString(StringTable.wy(126127306)),
			resources.GetString(StringTable.wy(126127268)),
			resources.GetString(StringTable.wy(126127294)),
			resources.GetString(StringTable.wy(126127256)),
			resources.GetString(StringTable.wy(126127218)),
			resources.GetString(StringTable.wy(126127180)),
			resources.GetString(StringTable.wy(126127142)),
			resources.GetString(StringTable.wy(126127104)),
			resources.GetString(StringTable.wy(126127130)),
			resources.GetString(StringTable.wy(126128116)),
			resources.GetString(StringTable.wy(126128078)),
			resources.GetString(StringTable.wy(126128040)),
			resources.GetString(StringTable.wy(126128002))
		});
		resources.ApplyResources(this.combo919, StringTable.wy(126124540));
		this.combo919.Name = StringTable.wy(126124540);
		this.combo919.SelectedValueChanged += new System.EventHandler(this.OnComboSelectedValueChanged);
		this.combo919.MouseHover += new System.EventHandler(this.OnComboMouseHover);
		this.combo918.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.combo918.FormattingEnabled = true;
		this.combo918.Items.AddRange(new object[]
		{
			resources.GetString(StringTable.wy(126124494)),
			resources.GetString(StringTable.wy(126124454)),
			resources.GetString(StringTable.wy(126124417)),
			resources.GetString(StringTable.wy(126124440)),
			resources.GetString(StringTable.wy(126124403)),
			resources.GetString(StringTable.wy(126124362)),
			resources.GetString(StringTable.wy(126124325)),
			resources.GetString(StringTable.wy(126124348)),
			resources.GetString(StringTable.wy(126124311)),
			resources.GetString(StringTable.wy(126124270)),
			resources.GetString(StringTable.wy(126124233)),
			resources.GetString(StringTable.wy(126124195)),
			resources.GetString(StringTable.wy(126124221)),
			resources.GetString(StringTable.wy(126124183)),
			resources.GetString(StringTable.wy(126124145)),
			resources.GetString(StringTable.wy(126124107)),
			resources.GetString(StringTable.wy(126124069)),
			resources.GetString(StringTable.wy(126124095)),
			resources.GetString(StringTable.wy(126124057)),
			resources.GetString(StringTable.wy(126125043)),
			resources.GetString(StringTable.wy(126125005)),
			resources.GetString(StringTable.wy(126124967)),
			resources.GetString(StringTable.wy(126124929)),
			resources.GetString(StringTable.wy(126124955)),
			resources.GetString(StringTable.wy(126124917)),
			resources.GetString(StringTable.wy(126124879)),
			resources.GetString(StringTable.wy(126124841)),
			resources.GetString(StringTable.wy(126124803)),
			resources.GetString(StringTable.wy(126124829)),
			resources.GetString(StringTable.wy(126124791))
		});
		resources.ApplyResources(this.combo918, StringTable.wy(126125361));
		this.combo918.Name = StringTable.wy(126125361);
		this.combo918.SelectedValueChanged += new System.EventHandler(this.OnComboSelectedValueChanged);
		this.combo918.MouseHover += new System.EventHandler(this.OnComboMouseHover);
		this.combo917.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.combo917.FormattingEnabled = true;
		this.combo917.Items.AddRange(new object[]
		{
			resources.GetString(StringTable.wy(126125315)),
			resources.GetString(StringTable.wy(126125339)),
			resources.GetString(StringTable.wy(126125298)),
			resources.GetString(StringTable.wy(126125261)),
			resources.GetString(StringTable.wy(126125220)),
			resources.GetString(StringTable.wy(126125247)),
			resources.GetString(StringTable.wy(126125206)),
			resources.GetString(StringTable.wy(126125169)),
			resources.GetString(StringTable.wy(126125128)),
			resources.GetString(StringTable.wy(126125091)),
			resources.GetString(StringTable.wy(126125114)),
			resources.GetString(StringTable.wy(126125076)),
			resources.GetString(StringTable.wy(126126062)),
			resources.GetString(StringTable.wy(126126024)),
			resources.GetString(StringTable.wy(126125986)),
			resources.GetString(StringTable.wy(126126012)),
			resources.GetString(StringTable.wy(126125974)),
			resources.GetString(StringTable.wy(126125936)),
			resources.GetString(StringTable.wy(126125898)),
			resources.GetString(StringTable.wy(126125860)),
			resources.GetString(StringTable.wy(126125886)),
			resources.GetString(StringTable.wy(126125848)),
			resources.GetString(StringTable.wy(126125810)),
			resources.GetString(StringTable.wy(126125772)),
			resources.GetString(StringTable.wy(126125734)),
			resources.GetString(StringTable.wy(126125696)),
			resources.GetString(StringTable.wy(126125722)),
			resources.GetString(StringTable.wy(126125684)),
			resources.GetString(StringTable.wy(126125646)),
			resources.GetString(StringTable.wy(126125608))
		});
		resources.ApplyResources(this.combo917, StringTable.wy(126154850));
		this.combo917.Name = StringTable.wy(126154850);
		this.combo917.SelectedValueChanged += new System.EventHandler(this.OnComboSelectedValueChanged);
		this.combo917.MouseHover += new System.EventHandler(this.OnComboMouseHover);
		this.combo916.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.combo916.FormattingEnabled = true;
		this.combo916.Items.AddRange(new object[]
		{
			resources.GetString(StringTable.wy(126154868)),
			resources.GetString(StringTable.wy(126154828)),
			resources.GetString(StringTable.wy(126154791)),
			resources.GetString(StringTable.wy(126154814)),
			resources.GetString(StringTable.wy(126154777)),
			resources.GetString(StringTable.wy(126155760)),
			resources.GetString(StringTable.wy(126155723)),
			resources.GetString(StringTable.wy(126155682)),
			resources.GetString(StringTable.wy(126155709)),
			resources.GetString(StringTable.wy(126155668)),
			resources.GetString(StringTable.wy(126155631)),
			resources.GetString(StringTable.wy(126155593)),
			resources.GetString(StringTable.wy(126155555)),
			resources.GetString(StringTable.wy(126155581)),
			resources.GetString(StringTable.wy(126155543)),
			resources.GetString(StringTable.wy(126155505)),
			resources.GetString(StringTable.wy(126155467)),
			resources.GetString(StringTable.wy(126155429)),
			resources.GetString(StringTable.wy(126155455)),
			resources.GetString(StringTable.wy(126155417)),
			resources.GetString(StringTable.wy(126155379)),
			resources.GetString(StringTable.wy(126155341)),
			resources.GetString(StringTable.wy(126155303)),
			resources.GetString(StringTable.wy(126155265)),
			resources.GetString(StringTable.wy(126155291)),
			resources.GetString(StringTable.wy(126156277)),
			resources.GetString(StringTable.wy(126156239)),
			resources.GetString(StringTable.wy(126156201)),
			resources.GetString(StringTable.wy(126156163)),
			resources.GetString(StringTable.wy(126156189))
		});
		resources.ApplyResources(this.combo916, StringTable.wy(126156759));
		this.combo916.Name = StringTable.wy(126156759);
		this.combo916.SelectedValueChanged += new System.EventHandler(this.OnComboSelectedValueChanged);
		this.combo916.MouseHover += new System.EventHandler(this.OnComboMouseHover);
		this.combo915.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.combo915.FormattingEnabled = true;
		this.combo915.Items.AddRange(new object[]
		{
			resources.GetString(StringTable.wy(126156713)),
			resources.GetString(StringTable.wy(126156673)),
			resources.GetString(StringTable.wy(126156696)),
			resources.GetString(StringTable.wy(126156659)),
			resources.GetString(StringTable.wy(126156618)),
			resources.GetString(StringTable.wy(126156581)),
			resources.GetString(StringTable.wy(126156604)),
			resources.GetString(StringTable.wy(126156567)),
			resources.GetString(StringTable.wy(126156526)),
			resources.GetString(StringTable.wy(126156489)),
			resources.GetString(StringTable.wy(126156448)),
			resources.GetString(StringTable.wy(126156474)),
			resources.GetString(StringTable.wy(126156436)),
			resources.GetString(StringTable.wy(126156398)),
			resources.GetString(StringTable.wy(126156360)),
			resources.GetString(StringTable.wy(126156322)),
			resources.GetString(StringTable.wy(126156348)),
			resources.GetString(StringTable.wy(126156310)),
			resources.GetString(StringTable.wy(126153200)),
			resources.GetString(StringTable.wy(126153162)),
			resources.GetString(StringTable.wy(126153124)),
			resources.GetString(StringTable.wy(126153150)),
			resources.GetString(StringTable.wy(126153112)),
			resources.GetString(StringTable.wy(126153074)),
			resources.GetString(StringTable.wy(126153036)),
			resources.GetString(StringTable.wy(126152998)),
			resources.GetString(StringTable.wy(126152960)),
			resources.GetString(StringTable.wy(126152986)),
			resources.GetString(StringTable.wy(126152948)),
			resources.GetString(StringTable.wy(126152910))
		});
		resources.ApplyResources(this.combo915, StringTable.wy(126153480));
		this.combo915.Name = StringTable.wy(126153480);
		this.combo915.SelectedValueChanged += new System.EventHandler(this.OnComboSelectedValueChanged);
		this.combo915.MouseHover += new System.EventHandler(this.OnComboMouseHover);
		this.combo914.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.combo914.FormattingEnabled = true;
		this.combo914.Items.AddRange(new object[]
		{
			resources.GetString(StringTable.wy(126219523)),
			resources.GetString(StringTable.wy(126219547)),
			resources.GetString(StringTable.wy(126219506)),
			resources.GetString(StringTable.wy(126219469)),
			resources.GetString(StringTable.wy(126219428)),
			resources.GetString(StringTable.wy(126219455)),
			resources.GetString(StringTable.wy(126219414)),
			resources.GetString(StringTable.wy(126219377)),
			resources.GetString(StringTable.wy(126219336)),
			resources.GetString(StringTable.wy(126219299)),
			resources.GetString(StringTable.wy(126219322)),
			resources.GetString(StringTable.wy(126219284)),
			resources.GetString(StringTable.wy(126220270)),
			resources.GetString(StringTable.wy(126220232)),
			resources.GetString(StringTable.wy(126220194)),
			resources.GetString(StringTable.wy(126220220)),
			resources.GetString(StringTable.wy(126220182)),
			resources.GetString(StringTable.wy(126220144)),
			resources.GetString(StringTable.wy(126220106)),
			resources.GetString(StringTable.wy(126220068)),
			resources.GetString(StringTable.wy(126220094)),
			resources.GetString(StringTable.wy(126220056)),
			resources.GetString(StringTable.wy(126220018)),
			resources.GetString(StringTable.wy(126219980)),
			resources.GetString(StringTable.wy(126219942)),
			resources.GetString(StringTable.wy(126219904)),
			resources.GetString(StringTable.wy(126219930)),
			resources.GetString(StringTable.wy(126219892)),
			resources.GetString(StringTable.wy(126219854)),
			resources.GetString(StringTable.wy(126219816))
		});
		resources.ApplyResources(this.combo914, StringTable.wy(126219778));
		this.combo914.Name = StringTable.wy(126219778);
		this.combo914.SelectedValueChanged += new System.EventHandler(this.OnComboSelectedValueChanged);
		this.combo914.MouseHover += new System.EventHandler(this.OnComboMouseHover);
		this.combo913.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.combo913.FormattingEnabled = true;
		this.combo913.Items.AddRange(new object[]
		{
			resources.GetString(StringTable.wy(126219796)),
			resources.GetString(StringTable.wy(126216684)),
			resources.GetString(StringTable.wy(126216647)),
			resources.GetString(StringTable.wy(126216670)),
			resources.GetString(StringTable.wy(126216633)),
			resources.GetString(StringTable.wy(126216592)),
			resources.GetString(StringTable.wy(126216555)),
			resources.GetString(StringTable.wy(126216514)),
			resources.GetString(StringTable.wy(126216541)),
			resources.GetString(StringTable.wy(126216500)),
			resources.GetString(StringTable.wy(126216463)),
			resources.GetString(StringTable.wy(126216425)),
			resources.GetString(StringTable.wy(126216387)),
			resources.GetString(StringTable.wy(126216413)),
			resources.GetString(StringTable.wy(126216375)),
			resources.GetString(StringTable.wy(126216337)),
			resources.GetString(StringTable.wy(126216299)),
			resources.GetString(StringTable.wy(126216261)),
			resources.GetString(StringTable.wy(126216287)),
			resources.GetString(StringTable.wy(126216249)),
			resources.GetString(StringTable.wy(126216211)),
			resources.GetString(StringTable.wy(126217197)),
			resources.GetString(StringTable.wy(126217159)),
			resources.GetString(StringTable.wy(126217121)),
			resources.GetString(StringTable.wy(126217147)),
			resources.GetString(StringTable.wy(126217109)),
			resources.GetString(StringTable.wy(126217071)),
			resources.GetString(StringTable.wy(126217033)),
			resources.GetString(StringTable.wy(126216995)),
			resources.GetString(StringTable.wy(126217021))
		});
		resources.ApplyResources(this.combo913, StringTable.wy(126216983));
		this.combo913.Name = StringTable.wy(126216983);
		this.combo913.SelectedValueChanged += new System.EventHandler(this.OnComboSelectedValueChanged);
		this.combo913.MouseHover += new System.EventHandler(this.OnComboMouseHover);
		this.combo912.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.combo912.FormattingEnabled = true;
		this.combo912.Items.AddRange(new object[]
		{
			resources.GetString(StringTable.wy(126216937)),
			resources.GetString(StringTable.wy(126216958)),
			resources.GetString(StringTable.wy(126216918)),
			resources.GetString(StringTable.wy(126216878)),
			resources.GetString(StringTable.wy(126216838)),
			resources.GetString(StringTable.wy(126216862)),
			resources.GetString(StringTable.wy(126216822)),
			resources.GetString(StringTable.wy(126216782)),
			resources.GetString(StringTable.wy(126216742)),
			resources.GetString(StringTable.wy(126216766)),
			resources.GetString(StringTable.wy(126216726)),
			resources.GetString(StringTable.wy(126217713)),
			resources.GetString(StringTable.wy(126217672)),
			resources.GetString(StringTable.wy(126217635)),
			resources.GetString(StringTable.wy(126217658)),
			resources.GetString(StringTable.wy(126217621)),
			resources.GetString(StringTable.wy(126217580)),
			resources.GetString(StringTable.wy(126217543)),
			resources.GetString(StringTable.wy(126217566)),
			resources.GetString(StringTable.wy(126217529)),
			resources.GetString(StringTable.wy(126217488)),
			resources.GetString(StringTable.wy(126217451)),
			resources.GetString(StringTable.wy(126217410)),
			resources.GetString(StringTable.wy(126217437)),
			resources.GetString(StringTable.wy(126217396)),
			resources.GetString(StringTable.wy(126217359)),
			resources.GetString(StringTable.wy(126217318)),
			resources.GetString(StringTable.wy(126217281)),
			resources.GetString(StringTable.wy(126217304)),
			resources.GetString(StringTable.wy(126217267))
		});
		resources.ApplyResources(this.combo912, StringTable.wy(126217226));
		this.combo912.Name = StringTable.wy(126217226);
		this.combo912.SelectedValueChanged += new System.EventHandler(this.OnComboSelectedValueChanged);
		this.combo912.MouseHover += new System.EventHandler(this.OnComboMouseHover);
		this.combo911.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.combo911.FormattingEnabled = true;
		this.combo911.Items.AddRange(new object[]
		{
			resources.GetString(StringTable.wy(126217245)),
			resources.GetString(StringTable.wy(126218226)),
			resources.GetString(StringTable.wy(126218186)),
			resources.GetString(StringTable.wy(126218146)),
			resources.GetString(StringTable.wy(126218170)),
			resources.GetString(StringTable.wy(126218130)),
			resources.GetString(StringTable.wy(126218090)),
			resources.GetString(StringTable.wy(126218050)),
			resources.GetString(StringTable.wy(126218074)),
			resources.GetString(StringTable.wy(126218034)),
			resources.GetString(StringTable.wy(126217994)),
			resources.GetString(StringTable.wy(126217957)),
			resources.GetString(StringTable.wy(126217980)),
			resources.GetString(StringTable.wy(126217943)),
			resources.GetString(StringTable.wy(126217902)),
			resources.GetString(StringTable.wy(126217865)),
			resources.GetString(StringTable.wy(126217824)),
			resources.GetString(StringTable.wy(126217851)),
			resources.GetString(StringTable.wy(126217810)),
			resources.GetString(StringTable.wy(126217773)),
			resources.GetString(StringTable.wy(126217732)),
			resources.GetString(StringTable.wy(126217759)),
			resources.GetString(StringTable.wy(126214646)),
			resources.GetString(StringTable.wy(126214609)),
			resources.GetString(StringTable.wy(126214568)),
			resources.GetString(StringTable.wy(126214531)),
			resources.GetString(StringTable.wy(126214554)),
			resources.GetString(StringTable.wy(126214517)),
			resources.GetString(StringTable.wy(126214476)),
			resources.GetString(StringTable.wy(126214439))
		});
		resources.ApplyResources(this.combo911, StringTable.wy(126214462));
		this.combo911.Name = StringTable.wy(126214462);
		this.combo911.SelectedValueChanged += new System.EventHandler(this.OnComboSelectedValueChanged);
		this.combo911.MouseHover += new System.EventHandler(this.OnComboMouseHover);
		resources.ApplyResources(this, StringTable.wy(126136966));
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.Transparent;
		base.Controls.Add(this.flagsGroupBox);
		this.MaximumSize = new System.Drawing.Size(851, 510);
		base.Name = StringTable.wy(126214417);
		this.flagsGroupBox.ResumeLayout(false);
		this.flagsGroupBox.PerformLayout();
		this.legendGroupBox.ResumeLayout(false);
		this.legendGroupBox.PerformLayout();
		base.ResumeLayout(false);
	}
}
