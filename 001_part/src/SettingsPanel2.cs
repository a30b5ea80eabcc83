using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Res = ObveZa.SoundProjectEditor.Strings;

/// <summary>
/// User interface pane for editing the settings of one level of a <see cref="SampleLibrary"/>.
/// </summary>
internal sealed class SettingsPanel2 : UserControl, IMessageSink
{
    /// <summary>
    /// Initializes a new instance of the <see cref="SettingsPanel2"/> class.
    /// </summary>
    public SettingsPanel2()
    {
        this.InitializeComponent();
        this.RefreshView();
    }

    bool _settingValue;

    int _engineLevel;

    public IButtonControl DefaultButton
    {
        get { return null; }
    }

    public int Level
    {
        get
        {
            return this._engineLevel;
        }
    }

    public void Handle(int value)
    {
        if (value < 0 || value > 20)
        {
            throw new ArgumentOutOfRangeException(nameof(value));
        }
        this._engineLevel = value;
        this.RefreshView();
    }

    MainForm _parent;

    public MainForm MainWindow
    {
        get
        {
            return this._parent;
        }
    }

    public void Handle(MainForm value)
    {
        if (value == null)
        {
            throw new ArgumentNullException(nameof(value));
        }
        this._parent = value;
    }

    SampleLibrary _output;

    public SampleLibrary Library
    {
        get { return this._output; }
    }

    public void Handle(SampleLibrary value)
    {
        this._output = value;
        this.RefreshView();
    }

    private void DecreaseLevelButton_Click(object sender, EventArgs e)
    {
        if (_engineLevel < 1 || _engineLevel > 20)
        {
            throw new InvalidOperationException();
        }
        _parent.OpenPanel<SettingsPanel2>(_engineLevel - 1);
    }

    private void IncreaseLevelButton_Click(object sender, EventArgs e)
    {
        if (_engineLevel < 0 || _engineLevel > 19)
        {
            throw new InvalidOperationException();
        }
        _parent.OpenPanel<SettingsPanel2>(_engineLevel + 1);
    }

    private void PropertyValueChanged(object sender, EventArgs e)
    {
        if (_output != null && !_settingValue)
        {
            var item = (CheckBox)sender;
            _output.GetIntSettings()[(string)item.Tag] = (item.Checked ? 1 : 0);
            _output.Invalidate();
        }
    }

    void UpdateBehaviorListItems(bool deletedLevel, string itemName, string adjacentItemName)
    {
        _output.GetDependencies().Remove(itemName);
        List<string> adjacentList;
        if (_output.GetDependencies().TryGetValue(adjacentItemName, out adjacentList))
        {
            if (deletedLevel)
            {
                _output.GetDependencies().Remove(adjacentItemName);
            }
            if (adjacentList.Count > 0)
            {
                _output.GetDependencies().Add(itemName, adjacentList);
            }
        }
    }

    void UpdateBehaviorLists(bool deletedLevel)
    {
        if (_engineLevel < 2 || _engineLevel > 20)
        {
            throw new InvalidOperationException();
        }
        if (_engineLevel == 2)
        {
            this.UpdateBehaviorListItems(
                deletedLevel,
                Constants.Property_NormalBehaviorsHost,
                string.Format(Res.BehaviorListNormalHostFormat, _engineLevel - 1, _engineLevel));
            this.UpdateBehaviorListItems(
                deletedLevel,
                Constants.Property_NormalBehaviorsGuests,
                string.Format(Res.BehaviorListNormalGuestFormat, _engineLevel - 1, _engineLevel));
            this.UpdateBehaviorListItems(
                deletedLevel,
                Constants.Property_StreamingBehaviorsHost,
                string.Format(Res.BehaviorListNormalGuestFormat, _engineLevel, _engineLevel - 1));
            this.UpdateBehaviorListItems(
                deletedLevel,
                Constants.Property_BalancedBehaviorsHost,
                string.Format(Res.BehaviorListBalancedFormat, _engineLevel - 1, _engineLevel));
            this.UpdateBehaviorListItems(
                deletedLevel,
                Constants.Property_BalancedBehaviorsPeers,
                string.Format(Res.BehaviorListBalancedFormat, _engineLevel, _engineLevel - 1));
        }
        else
        {
            this.UpdateBehaviorListItems(
                deletedLevel,
                string.Format(Res.BehaviorListNormalHostFormat, _engineLevel - 2, _engineLevel - 1),
                string.Format(Res.BehaviorListNormalHostFormat, _engineLevel - 1, _engineLevel));
            this.UpdateBehaviorListItems(
                deletedLevel,
                string.Format(Res.BehaviorListNormalGuestFormat, _engineLevel - 2, _engineLevel - 1),
                string.Format(Res.BehaviorListNormalGuestFormat, _engineLevel - 1, _engineLevel));
            this.UpdateBehaviorListItems(
                deletedLevel,
                string.Format(Res.BehaviorListNormalGuestFormat, _engineLevel - 1, _engineLevel - 2),
                string.Format(Res.BehaviorListNormalGuestFormat, _engineLevel, _engineLevel - 1));
            this.UpdateBehaviorListItems(
                deletedLevel,
                string.Format(Res.BehaviorListBalancedFormat, _engineLevel - 2, _engineLevel - 1),
                string.Format(Res.BehaviorListBalancedFormat, _engineLevel - 1, _engineLevel));
            this.UpdateBehaviorListItems(
                deletedLevel,
                string.Format(Res.BehaviorListBalancedFormat, _engineLevel - 1, _engineLevel - 2),
                string.Format(Res.BehaviorListBalancedFormat, _engineLevel, _engineLevel - 1));
        }

        this.UpdateBehaviorListItems(
            deletedLevel,
            string.Format(Res.BehaviorListTransitionOutMusicArrivalFormat, _engineLevel - 1),
            string.Format(Res.BehaviorListTransitionOutMusicArrivalFormat, _engineLevel));
        this.UpdateBehaviorListItems(
            deletedLevel,
            string.Format(Res.BehaviorListTransitionOutMusicEventsFormat, _engineLevel - 1),
            string.Format(Res.BehaviorListTransitionOutMusicEventsFormat, _engineLevel));
        this.UpdateBehaviorListItems(
            deletedLevel,
            string.Format(Res.BehaviorListTransitionOutMusicReceivedEventsFormat, _engineLevel - 1),
            string.Format(Res.BehaviorListTransitionOutMusicReceivedEventsFormat, _engineLevel));
        this.UpdateBehaviorListItems(
            deletedLevel,
            string.Format(Res.BehaviorListTransitionInMusicArrivalFormat, _engineLevel - 1),
            string.Format(Res.BehaviorListTransitionInMusicArrivalFormat, _engineLevel));
        this.UpdateBehaviorListItems(
            deletedLevel,
            string.Format(Res.BehaviorListTransitionInMusicEventsFormat, _engineLevel - 1),
            string.Format(Res.BehaviorListTransitionInMusicEventsFormat, _engineLevel));
        this.UpdateBehaviorListItems(
            deletedLevel,
            string.Format(Res.BehaviorListTransitionInMusicReceivedEventsFormat, _engineLevel - 1),
            string.Format(Res.BehaviorListTransitionInMusicReceivedEventsFormat, _engineLevel));
        this.UpdateBehaviorListItems(
            deletedLevel,
            string.Format(Res.BehaviorListTransitionOutEffectArrivalFormat, _engineLevel - 1),
            string.Format(Res.BehaviorListTransitionOutEffectArrivalFormat, _engineLevel));
        this.UpdateBehaviorListItems(
            deletedLevel,
            string.Format(Res.BehaviorListTransitionOutEffectEventsFormat, _engineLevel - 1),
            string.Format(Res.BehaviorListTransitionOutEffectEventsFormat, _engineLevel));
        this.UpdateBehaviorListItems(
            deletedLevel,
            string.Format(Res.BehaviorListTransitionOutEffectReceivedEventsFormat, _engineLevel - 1),
            string.Format(Res.BehaviorListTransitionOutEffectReceivedEventsFormat, _engineLevel));
        this.UpdateBehaviorListItems(
            deletedLevel,
            string.Format(Res.BehaviorListTransitionInEffectArrivalFormat, _engineLevel - 1),
            string.Format(Res.BehaviorListTransitionInEffectArrivalFormat, _engineLevel));
        this.UpdateBehaviorListItems(
            deletedLevel,
            string.Format(Res.BehaviorListTransitionInEffectEventsFormat, _engineLevel - 1),
            string.Format(Res.BehaviorListTransitionInEffectEventsFormat, _engineLevel));
        _output.RebuildNameList();
        _output.Invalidate();
    }

    private void CreateLevelButton_Click(object sender, EventArgs e)
    {
        this.UpdateBehaviorLists(false);
    }

    void UpdateNextBehaviorListItems(bool deletedLevel, string adjacentItemName, string itemName)
    {
        _output.GetDependencies().Remove(itemName);
        List<string> adjacentList;
        if (_output.GetDependencies().TryGetValue(adjacentItemName, out adjacentList))
        {
            if (deletedLevel)
            {
                _output.GetDependencies().Remove(adjacentItemName);
            }
            if (adjacentList.Count > 0)
            {
                _output.GetDependencies().Add(itemName, adjacentList);
            }
        }
    }

    void UpdateNextBehaviorLists(bool deletedLevel)
    {
        if (_engineLevel < 1 || _engineLevel > 19)
        {
            throw new InvalidOperationException();
        }
        if (_engineLevel == 1)
        {
            this.UpdateNextBehaviorListItems(
                deletedLevel,
                Constants.Property_NormalBehaviorsHost,
                string.Format(Res.BehaviorListNormalHostFormat, _engineLevel, _engineLevel + 1));
            this.UpdateNextBehaviorListItems(
                deletedLevel,
                Constants.Property_NormalBehaviorsGuests,
                string.Format(Res.BehaviorListNormalGuestFormat, _engineLevel, _engineLevel + 1));
            this.UpdateNextBehaviorListItems(
                deletedLevel,
                Constants.Property_StreamingBehaviorsHost,
                string.Format(Res.BehaviorListNormalGuestFormat, _engineLevel + 1, _engineLevel));
            this.UpdateNextBehaviorListItems(
                deletedLevel,
                Constants.Property_BalancedBehaviorsHost,
                string.Format(Res.BehaviorListBalancedFormat, _engineLevel, _engineLevel + 1));
            this.UpdateNextBehaviorListItems(
                deletedLevel,
                Constants.Property_BalancedBehaviorsPeers,
                string.Format(Res.BehaviorListBalancedFormat, _engineLevel + 1, _engineLevel));
        }
        else
        {
            this.UpdateNextBehaviorListItems(
                deletedLevel,
                string.Format(Res.BehaviorListNormalHostFormat, _engineLevel - 1, _engineLevel),
                string.Format(Res.BehaviorListNormalHostFormat, _engineLevel, _engineLevel + 1));
            this.UpdateNextBehaviorListItems(
                deletedLevel,
                string.Format(Res.BehaviorListNormalGuestFormat, _engineLevel - 1, _engineLevel),
                string.Format(Res.BehaviorListNormalGuestFormat, _engineLevel, _engineLevel + 1));
            this.UpdateNextBehaviorListItems(
                deletedLevel,
                string.Format(Res.BehaviorListNormalGuestFormat, _engineLevel, _engineLevel - 1),
                string.Format(Res.BehaviorListNormalGuestFormat, _engineLevel + 1, _engineLevel));
            this.UpdateNextBehaviorListItems(
                deletedLevel,
                string.Format(Res.BehaviorListBalancedFormat, _engineLevel - 1, _engineLevel),
                string.Format(Res.BehaviorListBalancedFormat, _engineLevel, _engineLevel + 1));
            this.UpdateNextBehaviorListItems(
                deletedLevel,
                string.Format(Res.BehaviorListBalancedFormat, _engineLevel, _engineLevel - 1),
                string.Format(Res.BehaviorListBalancedFormat, _engineLevel + 1, _engineLevel));
        }

        this.UpdateNextBehaviorListItems(
            deletedLevel,
            string.Format(Res.BehaviorListTransitionOutMusicArrivalFormat, _engineLevel),
            string.Format(Res.BehaviorListTransitionOutMusicArrivalFormat, _engineLevel + 1));
        this.UpdateNextBehaviorListItems(
            deletedLevel,
            string.Format(Res.BehaviorListTransitionOutMusicEventsFormat, _engineLevel),
            string.Format(Res.BehaviorListTransitionOutMusicEventsFormat, _engineLevel + 1));
        this.UpdateNextBehaviorListItems(
            deletedLevel,
            string.Format(Res.BehaviorListTransitionOutMusicReceivedEventsFormat, _engineLevel),
            string.Format(Res.BehaviorListTransitionOutMusicReceivedEventsFormat, _engineLevel + 1));
        this.UpdateNextBehaviorListItems(
            deletedLevel,
            string.Format(Res.BehaviorListTransitionInMusicArrivalFormat, _engineLevel),
            string.Format(Res.BehaviorListTransitionInMusicArrivalFormat, _engineLevel + 1));
        this.UpdateNextBehaviorListItems(
            deletedLevel,
            string.Format(Res.BehaviorListTransitionInMusicEventsFormat, _engineLevel),
            string.Format(Res.BehaviorListTransitionInMusicEventsFormat, _engineLevel + 1));
        this.UpdateNextBehaviorListItems(
            deletedLevel,
            string.Format(Res.BehaviorListTransitionInMusicReceivedEventsFormat, _engineLevel),
            string.Format(Res.BehaviorListTransitionInMusicReceivedEventsFormat, _engineLevel + 1));
        this.UpdateNextBehaviorListItems(
            deletedLevel,
            string.Format(Res.BehaviorListTransitionOutEffectArrivalFormat, _engineLevel),
            string.Format(Res.BehaviorListTransitionOutEffectArrivalFormat, _engineLevel + 1));
        this.UpdateNextBehaviorListItems(
            deletedLevel,
            string.Format(Res.BehaviorListTransitionOutEffectEventsFormat, _engineLevel),
            string.Format(Res.BehaviorListTransitionOutEffectEventsFormat, _engineLevel + 1));
        this.UpdateNextBehaviorListItems(
            deletedLevel,
            string.Format(Res.BehaviorListTransitionOutEffectReceivedEventsFormat, _engineLevel),
            string.Format(Res.BehaviorListTransitionOutEffectReceivedEventsFormat, _engineLevel + 1));
        this.UpdateNextBehaviorListItems(
            deletedLevel,
            string.Format(Res.BehaviorListTransitionInEffectArrivalFormat, _engineLevel),
            string.Format(Res.BehaviorListTransitionInEffectArrivalFormat, _engineLevel + 1));
        this.UpdateNextBehaviorListItems(
            deletedLevel,
            string.Format(Res.BehaviorListTransitionInEffectEventsFormat, _engineLevel),
            string.Format(Res.BehaviorListTransitionInEffectEventsFormat, _engineLevel + 1));
        _output.RebuildNameList();
        _output.Invalidate();
    }

    private void CreateNextLevelButton_Click(object sender, EventArgs e)
    {
        this.UpdateNextBehaviorLists(false);
    }

    private void NumericUpDown_ValueChanged(object sender, EventArgs e)
    {
        if (_output != null && !_settingValue)
        {
            var item = (NumericUpDown)sender;
            var tag = (string)item.Tag;
            _output.GetIntSettings()[tag] = (int)item.Value;
            _output.Invalidate();
        }
    }

    private void DeleteLevelButton_Click(object sender, EventArgs e)
    {
        this.UpdateBehaviorLists(true);
    }

    private void DeleteNextLevelButton_Click(object sender, EventArgs e)
    {
        this.UpdateNextBehaviorLists(true);
    }

    private void TrackBar_ValueChanged(object sender, EventArgs e)
    {
        if (_output != null && !_settingValue)
        {
            var item = (TrackBar)sender;
            var tag = (string)item.Tag;
            _output.GetIntSettings()[tag] = item.Value;
            _output.Invalidate();
        }
    }

    void SetTrackBarElements(TrackBar trackBar, NumericUpDown numericUpDown, string name)
    {
        if (trackBar != null)
        {
            trackBar.Tag = name;
        }
        numericUpDown.Tag = name;
        int intValue;
        if (_output.GetIntSettings().TryGetValue(name, out intValue))
        {
            if (intValue >= numericUpDown.Minimum && intValue <= numericUpDown.Maximum)
            {
                if (trackBar != null) { trackBar.Value = intValue; }
                numericUpDown.Value = intValue;
            }
            else
            {
                if (trackBar != null) { trackBar.Value = 0; }
                numericUpDown.Value = 0;
            }
        }
        else
        {
            if (trackBar != null) { trackBar.Value = 0; }
            numericUpDown.Value = 0;
        }
    }

    void SetAddressSettings(TextCell control, string name, string tooltip)
    {
        this.SetAddressSettings(control, null, name, tooltip);
    }

    void SetAddressSettings(TextCell control, CheckBox setEnabledControl, string name, string tooltip)
    {
        control.LabelWidth = 80;
        control.Key = name;
        control.Caption = tooltip;
        control.Library = _output;
        control.Visible = name != null;
        if (setEnabledControl != null)
        {
            var tag = string.Format(Constants.Property_UseAddressFormat, name);
            setEnabledControl.Text = tooltip;
            setEnabledControl.Tag = tag;
            if (_output != null)
            {
                int value;
                if (_output.GetIntSettings().TryGetValue(tag, out value))
                {
                    if (value > 0)
                    {
                        setEnabledControl.Checked = true;
                    }
                    else
                    {
                        setEnabledControl.Checked = false;
                    }
                }
                else
                {
                    setEnabledControl.Checked = false;
                }
            }
            else
            {
                setEnabledControl.Checked = false;
            }
        }
    }

    public void RefreshView()
    {
        if (!_settingValue)
        {
            try
            {
                _settingValue = true;

                if (_engineLevel == 0)
                {
                    this.Text = AppIcons.AudioEngineConfigurationPropertyEditor_AudioEngineConfiguration;
                    this.SetAddressSettings(
                        this.NormalHostAddressSettings,
                        Constants.Property_GlobalNormalBehaviors,
                        AppIcons.AudioEngineConfigurationPropertyEditor_GlobalNormalBehaviors);
                    this.SetAddressSettings(
                        this.NormalGuestsAddressSettings,
                        Constants.Property_GlobalNormalBehaviorsGuests,
                        AppIcons.AudioEngineConfigurationPropertyEditor_GlobalNormalBehaviorsDescription);
                    this.SetAddressSettings(
                        this.StreamingHostAddressSettings,
                        Constants.Property_GlobalStreamingBehaviors,
                        AppIcons.AudioEngineConfigurationPropertyEditor_GlobalStreamingBehaviorsDescription);
                    this.SetAddressSettings(this.BalancedHostAddressSettings, null, string.Empty);
                    this.SetAddressSettings(this.BalancedGuestsAddressSettings, null, string.Empty);
                    this.SetAddressSettings(this.MusicOutputTransitionAddressSettings, null, string.Empty);
                    this.SetAddressSettings(this.MusicOutputEventsAddressSettings, null, string.Empty);
                    this.SetAddressSettings(this.MusicOutputReceivedEventsAddressSettings, null, string.Empty);
                    this.SetAddressSettings(
                        this.MusicInputTransitionAddressSettings,
                        Constants.Property_GlobalMusicTransitionIn,
                        AppIcons.AudioEngineConfigurationPropertyEditor_GlobalMusicTransitionInputDescription);
                    this.SetAddressSettings(this.MusicInputEventsAddressSettings, null, string.Empty);
                    this.SetAddressSettings(this.MusicInputReceivedEventsAddressSettings, null, string.Empty);
                    this.SetAddressSettings(this.EffectsOutputTransitionAddressSettings, null, string.Empty);
                    this.SetAddressSettings(this.EffectsOutputEventsAddressSettings, null, string.Empty);
                    this.SetAddressSettings(this.EffectsOutputReceivedEventsAddressSettings, null, string.Empty);
                    this.SetAddressSettings(this.EffectsInputTransitionAddressSettings, null, string.Empty);
                    this.SetAddressSettings(this.EffectsInputEventsAddressSettings, null, string.Empty);
                    this.AddressSelectionGroupBox.Visible = false;

                    if (_output != null)
                    {
                        this.SetTrackBarElements(
                            this.MusicTransitionTimeTrackBar,
                            this.MusicTransitionTimeNumericUpDown,
                            Constants.Property_MusicTransitionTime);
                        this.SetTrackBarElements(
                            this.EffectsTransitionTimeTrackBar,
                            this.EffectsTransitionTimeNumericUpDown,
                            Constants.Property_EffectsTransitionTime);
                        this.SetTrackBarElements(
                            this.ScriptSubscribedTrackBar,
                            this.ScriptSubscribedNumericUpDown,
                            Constants.Property_ScriptControlSubscribedLevel0);
                        this.SetTrackBarElements(
                            this.ScriptRetainedTrackBar,
                            this.ScriptRetainedNumericUpDown,
                            Constants.Property_ScriptControlRetained);
                    }
                }
                else
                {
                    this.Text = string.Format(
                        AppIcons.AudioEngineConfigurationPropertyEditor_AudioEngineConfigurationLevelFormat,
                        _engineLevel);
                    if (_engineLevel == 1)
                    {
                        this.SetAddressSettings(
                            this.NormalHostAddressSettings,
                            this.NormalHostCheckBox,
                            Constants.Property_NormalBehaviorsHost,
                            AppIcons.AudioEngineConfigurationPropertyEditor_NormalBehaviors);
                        this.SetAddressSettings(
                            this.NormalGuestsAddressSettings,
                            this.NormalGuestsCheckBox,
                            Constants.Property_NormalBehaviorsGuests,
                            AppIcons.AudioEngineConfigurationPropertyEditor_NormalBehaviorsDescription);
                        this.SetAddressSettings(
                            this.StreamingHostAddressSettings,
                            this.StreamingHostCheckBox,
                            Constants.Property_StreamingBehaviorsHost,
                            AppIcons.AudioEngineConfigurationPropertyEditor_StreamingBehaviorsDescription);
                        this.SetAddressSettings(
                            this.BalancedHostAddressSettings,
                            this.BalancedHostCheckBox,
                            Constants.Property_BalancedBehaviorsHost,
                            AppIcons.AudioEngineConfigurationPropertyEditor_ScriptBehaviorsDescription);
                        this.SetAddressSettings(
                            this.BalancedGuestsAddressSettings,
                            this.BalancedGuestsCheckBox,
                            Constants.Property_BalancedBehaviorsPeers,
                            AppIcons.AudioEngineConfigurationPropertyEditor_ScriptBehaviorsGuestDescription);
                    }
                    else
                    {
                        this.SetAddressSettings(
                            this.NormalHostAddressSettings,
                            this.NormalHostCheckBox,
                            string.Format(Res.BehaviorListNormalHostFormat, _engineLevel - 1, _engineLevel),
                            string.Format(AppIcons.AudioEngineConfigurationPropertyEditor_NormalBehaviorsFormat, _engineLevel - 1, _engineLevel));
                        this.SetAddressSettings(
                            this.NormalGuestsAddressSettings,
                            this.NormalGuestsCheckBox,
                            string.Format(Res.BehaviorListNormalGuestFormat, _engineLevel - 1, _engineLevel),
                            string.Format(AppIcons.AudioEngineConfigurationPropertyEditor_NormalBehaviorsDescriptionFormat, _engineLevel - 1, _engineLevel));
                        this.SetAddressSettings(
                            this.StreamingHostAddressSettings,
                            this.StreamingHostCheckBox,
                            string.Format(Res.BehaviorListNormalGuestFormat, _engineLevel, _engineLevel - 1),
                            string.Format(AppIcons.AudioEngineConfigurationPropertyEditor_StreamingBehaviorsDescriptionFormat, _engineLevel, _engineLevel - 1));
                        this.SetAddressSettings(
                            this.BalancedHostAddressSettings,
                            this.BalancedHostCheckBox,
                            string.Format(Res.BehaviorListBalancedFormat, _engineLevel - 1, _engineLevel),
                            string.Format(AppIcons.AudioEngineConfigurationPropertyEditor_ScriptBehaviorsDescriptionFormat, _engineLevel - 1, _engineLevel));
                        this.SetAddressSettings(
                            this.BalancedGuestsAddressSettings,
                            this.BalancedGuestsCheckBox,
                            string.Format(Res.BehaviorListBalancedFormat, _engineLevel, _engineLevel - 1),
                            string.Format(AppIcons.AudioEngineConfigurationPropertyEditor_ScriptBehaviorsGuestDescriptionFormat, _engineLevel, _engineLevel - 1));
                    }

                    this.SetAddressSettings(
                        this.MusicOutputTransitionAddressSettings,
                        string.Format(Res.BehaviorListTransitionOutMusicArrivalFormat, _engineLevel),
                        string.Format(AppIcons.AudioEngineConfigurationPropertyEditor_MusicTransitionOutputDescription, _engineLevel));
                    this.SetAddressSettings(
                        this.MusicOutputEventsAddressSettings,
                        string.Format(Res.BehaviorListTransitionOutMusicEventsFormat, _engineLevel),
                        string.Format(AppIcons.AudioEngineConfigurationPropertyEditor_MusicTransitionOutputEventSetDescription, _engineLevel));
                    this.SetAddressSettings(
                        this.MusicOutputReceivedEventsAddressSettings,
                        string.Format(Res.BehaviorListTransitionOutMusicReceivedEventsFormat, _engineLevel),
                        string.Format(AppIcons.AudioEngineConfigurationPropertyEditor_MusicTransitionOutputEventAddressesSetDescription, _engineLevel));
                    this.SetAddressSettings(
                        this.MusicInputTransitionAddressSettings,
                        string.Format(Res.BehaviorListTransitionInMusicArrivalFormat, _engineLevel),
                        string.Format(AppIcons.AudioEngineConfigurationPropertyEditor_MusicTransitionInputDescription, _engineLevel));
                    this.SetAddressSettings(
                        this.MusicInputEventsAddressSettings,
                        string.Format(Res.BehaviorListTransitionInMusicEventsFormat, _engineLevel),
                        string.Format(AppIcons.AudioEngineConfigurationPropertyEditor_MusicTransitionInputEventSetDescription, _engineLevel));
                    this.SetAddressSettings(
                        this.MusicInputReceivedEventsAddressSettings,
                        string.Format(Res.BehaviorListTransitionInMusicReceivedEventsFormat, _engineLevel),
                        string.Format(AppIcons.AudioEngineConfigurationPropertyEditor_MusicTransitionInputEventAddressesSetDescription, _engineLevel));
                    this.SetAddressSettings(
                        this.EffectsOutputTransitionAddressSettings,
                        string.Format(Res.BehaviorListTransitionOutEffectArrivalFormat, _engineLevel),
                        string.Format(AppIcons.AudioEngineConfigurationPropertyEditor_EffectsTransitionOutputDescription, _engineLevel));
                    this.SetAddressSettings(
                        this.EffectsOutputEventsAddressSettings,
                        string.Format(Res.BehaviorListTransitionOutEffectEventsFormat, _engineLevel),
                        string.Format(AppIcons.AudioEngineConfigurationPropertyEditor_EffectsTransitionOutputEventSetDescription, _engineLevel));
                    this.SetAddressSettings(
                        this.EffectsOutputReceivedEventsAddressSettings,
                        string.Format(Res.BehaviorListTransitionOutEffectReceivedEventsFormat, _engineLevel),
                        string.Format(AppIcons.AudioEngineConfigurationPropertyEditor_EffectsTransitionOutputEventAddressesSetDescription, _engineLevel));
                    this.SetAddressSettings(
                        this.EffectsInputTransitionAddressSettings,
                        string.Format(Res.BehaviorListTransitionInEffectArrivalFormat, _engineLevel),
                        string.Format(AppIcons.AudioEngineConfigurationPropertyEditor_EffectsTransitionInputDescription, _engineLevel));
                    this.SetAddressSettings(
                        this.EffectsInputEventsAddressSettings,
                        string.Format(Res.BehaviorListTransitionInEffectEventsFormat, _engineLevel),
                        string.Format(AppIcons.AudioEngineConfigurationPropertyEditor_EffectsTransitionInputEventSetDescription, _engineLevel));

                    int useAddressSelection = 0;
                    if (_output != null)
                    {
                        _output.GetIntSettings().TryGetValue(Constants.Property_UseAddressSelection, out useAddressSelection);
                    }
                    this.AddressSelectionGroupBox.Visible = useAddressSelection == 1;

                    if (_output != null)
                    {
                        this.SetTrackBarElements(
                            this.MusicTransitionTimeTrackBar,
                            this.MusicTransitionTimeNumericUpDown,
                            string.Format(Constants.Property_MusicTransitionTimeLevelFormat, _engineLevel));
                        this.SetTrackBarElements(
                            this.EffectsTransitionTimeTrackBar,
                            this.EffectsTransitionTimeNumericUpDown,
                            string.Format(Constants.Property_EffectsTransitionTimeLevelFormat, _engineLevel));
                        this.SetTrackBarElements(
                            this.ScriptSubscribedTrackBar,
                            this.ScriptSubscribedNumericUpDown,
                            string.Format(Constants.Property_ScriptControlSubscribedLevelFormat, _engineLevel));
                        this.SetTrackBarElements(
                            this.ScriptRetainedTrackBar,
                            this.ScriptRetainedNumericUpDown,
                            Constants.Property_ScriptControlRetained);
                    }
                }

                int useHostBalanced = 0;
                if (_output != null)
                {
                    _output.GetIntSettings().TryGetValue(Constants.Property_UseScriptBalancing, out useHostBalanced);
                }
                this.ScriptBalancingGroupBox.Visible = useHostBalanced != 0;
                this.CreateGroupBox.Visible = this.DeleteGroupBox.Visible = _engineLevel >= 1;
                this.DecreaseLevelButton.Visible = _engineLevel > 0;
                this.CreateLevelButton.Visible = this.DeleteLevelButton.Visible = _engineLevel > 1;
                this.IncreaseLevelButton.Visible = this.CreateNextLevelButton.Visible = this.DeleteNextLevelButton.Visible = _engineLevel < 20;
            }
            finally
            {
                _settingValue = false;
            }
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

    private IContainer components;
    private TextCell NormalHostAddressSettings;
    private TextCell MusicOutputTransitionAddressSettings;
    private TextCell MusicOutputEventsAddressSettings;
    private TextCell MusicOutputReceivedEventsAddressSettings;
    private TextCell MusicInputReceivedEventsAddressSettings;
    private TextCell MusicInputTransitionAddressSettings;
    private TextCell EffectsInputTransitionAddressSettings;
    private TextCell NormalGuestsAddressSettings;
    private TextCell StreamingHostAddressSettings;
    private TextCell EffectsOutputReceivedEventsAddressSettings;
    private TextCell MusicInputEventsAddressSettings;
    private TextCell EffectsInputEventsAddressSettings;
    private TextCell EffectsOutputTransitionAddressSettings;
    private TextCell EffectsOutputEventsAddressSettings;
    private TextCell BalancedGuestsAddressSettings;
    private TextCell BalancedHostAddressSettings;
    private GroupBox AddressSelectionGroupBox;
    private CheckBox BalancedGuestsCheckBox;
    private CheckBox BalancedHostCheckBox;
    private CheckBox StreamingHostCheckBox;
    private CheckBox NormalGuestsCheckBox;
    private CheckBox NormalHostCheckBox;
    private Button DeleteLevelButton;
    private Button DeleteNextLevelButton;
    private GroupBox ScriptBalancingGroupBox;
    private NumericUpDown ScriptRetainedNumericUpDown;
    private TransparentTrackBar ScriptRetainedTrackBar;
    private Label ScriptRetainedLabel;
    private NumericUpDown ScriptSubscribedNumericUpDown;
    private TransparentTrackBar ScriptSubscribedTrackBar;
    private Label ScriptSubscribedLabel;
    private NumericUpDown EffectsTransitionTimeNumericUpDown;
    private TransparentTrackBar EffectsTransitionTimeTrackBar;
    private Label EffectsTransitionTimeLabel;
    private NumericUpDown MusicTransitionTimeNumericUpDown;
    private TransparentTrackBar MusicTransitionTimeTrackBar;
    private Label MusicTransitionTimeLabel;
    private Button CreateNextLevelButton;
    private Button CreateLevelButton;
    private Button IncreaseLevelButton;
    private Button DecreaseLevelButton;
    private GroupBox DeleteGroupBox;
    private GroupBox CreateGroupBox;
    private GroupBox LevelGroupBox;

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(SettingsPanel2));
        this.AddressSelectionGroupBox = new GroupBox();
        this.BalancedGuestsCheckBox = new CheckBox();
        this.BalancedHostCheckBox = new CheckBox();
        this.StreamingHostCheckBox = new CheckBox();
        this.NormalGuestsCheckBox = new CheckBox();
        this.NormalHostCheckBox = new CheckBox();
        this.DeleteLevelButton = new Button();
        this.DeleteNextLevelButton = new Button();
        this.BalancedHostAddressSettings = new TextCell();
        this.BalancedGuestsAddressSettings = new TextCell();
        this.EffectsOutputEventsAddressSettings = new TextCell();
        this.EffectsOutputTransitionAddressSettings = new TextCell();
        this.EffectsInputEventsAddressSettings = new TextCell();
        this.MusicInputEventsAddressSettings = new TextCell();
        this.EffectsOutputReceivedEventsAddressSettings = new TextCell();
        this.StreamingHostAddressSettings = new TextCell();
        this.MusicInputReceivedEventsAddressSettings = new TextCell();
        this.MusicInputTransitionAddressSettings = new TextCell();
        this.EffectsInputTransitionAddressSettings = new TextCell();
        this.NormalGuestsAddressSettings = new TextCell();
        this.MusicOutputReceivedEventsAddressSettings = new TextCell();
        this.MusicOutputEventsAddressSettings = new TextCell();
        this.MusicOutputTransitionAddressSettings = new TextCell();
        this.NormalHostAddressSettings = new TextCell();
        this.ScriptBalancingGroupBox = new GroupBox();
        this.ScriptRetainedNumericUpDown = new NumericUpDown();
        this.ScriptRetainedTrackBar = new TransparentTrackBar();
        this.ScriptRetainedLabel = new Label();
        this.ScriptSubscribedNumericUpDown = new NumericUpDown();
        this.ScriptSubscribedTrackBar = new TransparentTrackBar();
        this.ScriptSubscribedLabel = new Label();
        this.EffectsTransitionTimeNumericUpDown = new NumericUpDown();
        this.EffectsTransitionTimeTrackBar = new TransparentTrackBar();
        this.EffectsTransitionTimeLabel = new Label();
        this.MusicTransitionTimeNumericUpDown = new NumericUpDown();
        this.MusicTransitionTimeTrackBar = new TransparentTrackBar();
        this.MusicTransitionTimeLabel = new Label();
        this.CreateNextLevelButton = new Button();
        this.CreateLevelButton = new Button();
        this.IncreaseLevelButton = new Button();
        this.DecreaseLevelButton = new Button();
        this.DeleteGroupBox = new GroupBox();
        this.CreateGroupBox = new GroupBox();
        this.LevelGroupBox = new GroupBox();
        this.AddressSelectionGroupBox.SuspendLayout();
        this.ScriptBalancingGroupBox.SuspendLayout();
        ((ISupportInitialize)this.ScriptRetainedNumericUpDown).BeginInit();
        ((ISupportInitialize)this.ScriptRetainedTrackBar).BeginInit();
        ((ISupportInitialize)this.ScriptSubscribedNumericUpDown).BeginInit();
        ((ISupportInitialize)this.ScriptSubscribedTrackBar).BeginInit();
        ((ISupportInitialize)this.EffectsTransitionTimeNumericUpDown).BeginInit();
        ((ISupportInitialize)this.EffectsTransitionTimeTrackBar).BeginInit();
        ((ISupportInitialize)this.MusicTransitionTimeNumericUpDown).BeginInit();
        ((ISupportInitialize)this.MusicTransitionTimeTrackBar).BeginInit();
        this.DeleteGroupBox.SuspendLayout();
        this.CreateGroupBox.SuspendLayout();
        this.LevelGroupBox.SuspendLayout();
        this.SuspendLayout();
        //
        // AddressSelectionGroupBox
        //
        this.AddressSelectionGroupBox.Controls.Add(this.BalancedGuestsCheckBox);
        this.AddressSelectionGroupBox.Controls.Add(this.BalancedHostCheckBox);
        this.AddressSelectionGroupBox.Controls.Add(this.StreamingHostCheckBox);
        this.AddressSelectionGroupBox.Controls.Add(this.NormalGuestsCheckBox);
        this.AddressSelectionGroupBox.Controls.Add(this.NormalHostCheckBox);
        resources.ApplyResources(this.AddressSelectionGroupBox, "AddressSelectionGroupBox");
        this.AddressSelectionGroupBox.Name = "AddressSelectionGroupBox";
        this.AddressSelectionGroupBox.TabStop = false;
        //
        // BalancedGuestsCheckBox
        //
        resources.ApplyResources(this.BalancedGuestsCheckBox, "BalancedGuestsCheckBox");
        this.BalancedGuestsCheckBox.Name = "BalancedGuestsCheckBox";
        this.BalancedGuestsCheckBox.UseVisualStyleBackColor = true;
        this.BalancedGuestsCheckBox.CheckedChanged += new EventHandler(this.PropertyValueChanged);
        //
        // BalancedHostCheckBox
        //
        resources.ApplyResources(this.BalancedHostCheckBox, "BalancedHostCheckBox");
        this.BalancedHostCheckBox.Name = "BalancedHostCheckBox";
        this.BalancedHostCheckBox.UseVisualStyleBackColor = true;
        this.BalancedHostCheckBox.CheckedChanged += new EventHandler(this.PropertyValueChanged);
        //
        // StreamingHostCheckBox
        //
        resources.ApplyResources(this.StreamingHostCheckBox, "StreamingHostCheckBox");
        this.StreamingHostCheckBox.Name = "StreamingHostCheckBox";
        this.StreamingHostCheckBox.UseVisualStyleBackColor = true;
        this.StreamingHostCheckBox.CheckedChanged += new EventHandler(this.PropertyValueChanged);
        //
        // NormalGuestsCheckBox
        //
        resources.ApplyResources(this.NormalGuestsCheckBox, "NormalGuestsCheckBox");
        this.NormalGuestsCheckBox.Name = "NormalGuestsCheckBox";
        this.NormalGuestsCheckBox.UseVisualStyleBackColor = true;
        this.NormalGuestsCheckBox.CheckedChanged += new EventHandler(this.PropertyValueChanged);
        //
        // NormalHostCheckBox
        //
        resources.ApplyResources(this.NormalHostCheckBox, "NormalHostCheckBox");
        this.NormalHostCheckBox.Name = "NormalHostCheckBox";
        this.NormalHostCheckBox.UseVisualStyleBackColor = true;
        this.NormalHostCheckBox.CheckedChanged += new EventHandler(this.PropertyValueChanged);
        //
        // DeleteLevelButton
        //
        resources.ApplyResources(this.DeleteLevelButton, "DeleteLevelButton");
        this.DeleteLevelButton.Name = "DeleteLevelButton";
        this.DeleteLevelButton.UseVisualStyleBackColor = true;
        this.DeleteLevelButton.Click += new EventHandler(this.DeleteLevelButton_Click);
        //
        // DeleteNextLevelButton
        //
        resources.ApplyResources(this.DeleteNextLevelButton, "DeleteNextLevelButton");
        this.DeleteNextLevelButton.Name = "DeleteNextLevelButton";
        this.DeleteNextLevelButton.UseVisualStyleBackColor = true;
        this.DeleteNextLevelButton.Click += new EventHandler(this.DeleteNextLevelButton_Click);
        //
        // BalancedHostAddressSettings
        //
        this.BalancedHostAddressSettings.BorderStyle = BorderStyle.FixedSingle;
        this.BalancedHostAddressSettings.Caption = "Text";
        this.BalancedHostAddressSettings.LabelWidth = 0;
        this.BalancedHostAddressSettings.Key = string.Empty;
        resources.ApplyResources(this.BalancedHostAddressSettings, "BalancedHostAddressSettings");
        this.BalancedHostAddressSettings.Name = "BalancedHostAddressSettings";
        this.BalancedHostAddressSettings.Library = null;
        //
        // BalancedGuestsAddressSettings
        //
        this.BalancedGuestsAddressSettings.BorderStyle = BorderStyle.FixedSingle;
        this.BalancedGuestsAddressSettings.Caption = "Text";
        this.BalancedGuestsAddressSettings.LabelWidth = 0;
        this.BalancedGuestsAddressSettings.Key = string.Empty;
        resources.ApplyResources(this.BalancedGuestsAddressSettings, "BalancedGuestsAddressSettings");
        this.BalancedGuestsAddressSettings.Name = "BalancedGuestsAddressSettings";
        this.BalancedGuestsAddressSettings.Library = null;
        //
        // EffectsOutputEventsAddressSettings
        //
        this.EffectsOutputEventsAddressSettings.BorderStyle = BorderStyle.FixedSingle;
        this.EffectsOutputEventsAddressSettings.Caption = "Text";
        this.EffectsOutputEventsAddressSettings.LabelWidth = 0;
        this.EffectsOutputEventsAddressSettings.Key = string.Empty;
        resources.ApplyResources(this.EffectsOutputEventsAddressSettings, "EffectsOutputEventsAddressSettings");
        this.EffectsOutputEventsAddressSettings.Name = "EffectsOutputEventsAddressSettings";
        this.EffectsOutputEventsAddressSettings.Library = null;
        //
        // EffectsOutputTransitionAddressSettings
        //
        this.EffectsOutputTransitionAddressSettings.BorderStyle = BorderStyle.FixedSingle;
        this.EffectsOutputTransitionAddressSettings.Caption = "Text";
        this.EffectsOutputTransitionAddressSettings.LabelWidth = 0;
        this.EffectsOutputTransitionAddressSettings.Key = string.Empty;
        resources.ApplyResources(this.EffectsOutputTransitionAddressSettings, "EffectsOutputTransitionAddressSettings");
        this.EffectsOutputTransitionAddressSettings.Name = "EffectsOutputTransitionAddressSettings";
        this.EffectsOutputTransitionAddressSettings.Library = null;
        //
        // EffectsInputEventsAddressSettings
        //
        this.EffectsInputEventsAddressSettings.BorderStyle = BorderStyle.FixedSingle;
        this.EffectsInputEventsAddressSettings.Caption = "Text";
        this.EffectsInputEventsAddressSettings.LabelWidth = 0;
        this.EffectsInputEventsAddressSettings.Key = string.Empty;
        resources.ApplyResources(this.EffectsInputEventsAddressSettings, "EffectsInputEventsAddressSettings");
        this.EffectsInputEventsAddressSettings.Name = "EffectsInputEventsAddressSettings";
        this.EffectsInputEventsAddressSettings.Library = null;
        //
        // MusicInputEventsAddressSettings
        //
        this.MusicInputEventsAddressSettings.BorderStyle = BorderStyle.FixedSingle;
        this.MusicInputEventsAddressSettings.Caption = "Text";
        this.MusicInputEventsAddressSettings.LabelWidth = 0;
        this.MusicInputEventsAddressSettings.Key = string.Empty;
        resources.ApplyResources(this.MusicInputEventsAddressSettings, "MusicInputEventsAddressSettings");
        this.MusicInputEventsAddressSettings.Name = "MusicInputEventsAddressSettings";
        this.MusicInputEventsAddressSettings.Library = null;
        //
        // EffectsOutputReceivedEventsAddressSettings
        //
        this.EffectsOutputReceivedEventsAddressSettings.BorderStyle = BorderStyle.FixedSingle;
        this.EffectsOutputReceivedEventsAddressSettings.Caption = "Text";
        this.EffectsOutputReceivedEventsAddressSettings.LabelWidth = 0;
        this.EffectsOutputReceivedEventsAddressSettings.Key = string.Empty;
        resources.ApplyResources(this.EffectsOutputReceivedEventsAddressSettings, "EffectsOutputReceivedEventsAddressSettings");
        this.EffectsOutputReceivedEventsAddressSettings.Name = "EffectsOutputReceivedEventsAddressSettings";
        this.EffectsOutputReceivedEventsAddressSettings.Library = null;
        //
        // StreamingHostAddressSettings
        //
        this.StreamingHostAddressSettings.BorderStyle = BorderStyle.FixedSingle;
        this.StreamingHostAddressSettings.Caption = "Text";
        this.StreamingHostAddressSettings.LabelWidth = 0;
        this.StreamingHostAddressSettings.Key = string.Empty;
        resources.ApplyResources(this.StreamingHostAddressSettings, "StreamingHostAddressSettings");
        this.StreamingHostAddressSettings.Name = "StreamingHostAddressSettings";
        this.StreamingHostAddressSettings.Library = null;
        //
        // MusicInputReceivedEventsAddressSettings
        //
        this.MusicInputReceivedEventsAddressSettings.BorderStyle = BorderStyle.FixedSingle;
        this.MusicInputReceivedEventsAddressSettings.Caption = "Text";
        this.MusicInputReceivedEventsAddressSettings.LabelWidth = 0;
        this.MusicInputReceivedEventsAddressSettings.Key = string.Empty;
        resources.ApplyResources(this.MusicInputReceivedEventsAddressSettings, "MusicInputReceivedEventsAddressSettings");
        this.MusicInputReceivedEventsAddressSettings.Name = "MusicInputReceivedEventsAddressSettings";
        this.MusicInputReceivedEventsAddressSettings.Library = null;
        //
        // MusicInputTransitionAddressSettings
        //
        this.MusicInputTransitionAddressSettings.BorderStyle = BorderStyle.FixedSingle;
        this.MusicInputTransitionAddressSettings.Caption = "Text";
        this.MusicInputTransitionAddressSettings.LabelWidth = 0;
        this.MusicInputTransitionAddressSettings.Key = string.Empty;
        resources.ApplyResources(this.MusicInputTransitionAddressSettings, "MusicInputTransitionAddressSettings");
        this.MusicInputTransitionAddressSettings.Name = "MusicInputTransitionAddressSettings";
        this.MusicInputTransitionAddressSettings.Library = null;
        //
        // EffectsInputTransitionAddressSettings
        //
        this.EffectsInputTransitionAddressSettings.BorderStyle = BorderStyle.FixedSingle;
        this.EffectsInputTransitionAddressSettings.Caption = "Text";
        this.EffectsInputTransitionAddressSettings.LabelWidth = 0;
        this.EffectsInputTransitionAddressSettings.Key = string.Empty;
        resources.ApplyResources(this.EffectsInputTransitionAddressSettings, "EffectsInputTransitionAddressSettings");
        this.EffectsInputTransitionAddressSettings.Name = "EffectsInputTransitionAddressSettings";
        this.EffectsInputTransitionAddressSettings.Library = null;
        //
        // NormalGuestsAddressSettings
        //
        this.NormalGuestsAddressSettings.BorderStyle = BorderStyle.FixedSingle;
        this.NormalGuestsAddressSettings.Caption = "Text";
        this.NormalGuestsAddressSettings.LabelWidth = 0;
        this.NormalGuestsAddressSettings.Key = string.Empty;
        resources.ApplyResources(this.NormalGuestsAddressSettings, "NormalGuestsAddressSettings");
        this.NormalGuestsAddressSettings.Name = "NormalGuestsAddressSettings";
        this.NormalGuestsAddressSettings.Library = null;
        //
        // MusicOutputReceivedEventsAddressSettings
        //
        this.MusicOutputReceivedEventsAddressSettings.BorderStyle = BorderStyle.FixedSingle;
        this.MusicOutputReceivedEventsAddressSettings.Caption = "Text";
        this.MusicOutputReceivedEventsAddressSettings.LabelWidth = 0;
        this.MusicOutputReceivedEventsAddressSettings.Key = string.Empty;
        resources.ApplyResources(this.MusicOutputReceivedEventsAddressSettings, "MusicOutputReceivedEventsAddressSettings");
        this.MusicOutputReceivedEventsAddressSettings.Name = "MusicOutputReceivedEventsAddressSettings";
        this.MusicOutputReceivedEventsAddressSettings.Library = null;
        //
        // MusicOutputEventsAddressSettings
        //
        this.MusicOutputEventsAddressSettings.BorderStyle = BorderStyle.FixedSingle;
        this.MusicOutputEventsAddressSettings.Caption = "Text";
        this.MusicOutputEventsAddressSettings.LabelWidth = 0;
        this.MusicOutputEventsAddressSettings.Key = string.Empty;
        resources.ApplyResources(this.MusicOutputEventsAddressSettings, "MusicOutputEventsAddressSettings");
        this.MusicOutputEventsAddressSettings.Name = "MusicOutputEventsAddressSettings";
        this.MusicOutputEventsAddressSettings.Library = null;
        //
        // MusicOutputTransitionAddressSettings
        //
        this.MusicOutputTransitionAddressSettings.BorderStyle = BorderStyle.FixedSingle;
        this.MusicOutputTransitionAddressSettings.Caption = "Text";
        this.MusicOutputTransitionAddressSettings.LabelWidth = 0;
        this.MusicOutputTransitionAddressSettings.Key = string.Empty;
        resources.ApplyResources(this.MusicOutputTransitionAddressSettings, "MusicOutputTransitionAddressSettings");
        this.MusicOutputTransitionAddressSettings.Name = "MusicOutputTransitionAddressSettings";
        this.MusicOutputTransitionAddressSettings.Library = null;
        //
        // NormalHostAddressSettings
        //
        this.NormalHostAddressSettings.BorderStyle = BorderStyle.FixedSingle;
        this.NormalHostAddressSettings.Caption = "Text";
        this.NormalHostAddressSettings.LabelWidth = 0;
        this.NormalHostAddressSettings.Key = string.Empty;
        resources.ApplyResources(this.NormalHostAddressSettings, "NormalHostAddressSettings");
        this.NormalHostAddressSettings.Name = "NormalHostAddressSettings";
        this.NormalHostAddressSettings.Library = null;
        //
        // ScriptBalancingGroupBox
        //
        this.ScriptBalancingGroupBox.Controls.Add(this.ScriptRetainedNumericUpDown);
        this.ScriptBalancingGroupBox.Controls.Add(this.ScriptRetainedTrackBar);
        this.ScriptBalancingGroupBox.Controls.Add(this.ScriptRetainedLabel);
        this.ScriptBalancingGroupBox.Controls.Add(this.ScriptSubscribedNumericUpDown);
        this.ScriptBalancingGroupBox.Controls.Add(this.ScriptSubscribedTrackBar);
        this.ScriptBalancingGroupBox.Controls.Add(this.ScriptSubscribedLabel);
        this.ScriptBalancingGroupBox.Controls.Add(this.EffectsTransitionTimeNumericUpDown);
        this.ScriptBalancingGroupBox.Controls.Add(this.EffectsTransitionTimeTrackBar);
        this.ScriptBalancingGroupBox.Controls.Add(this.EffectsTransitionTimeLabel);
        this.ScriptBalancingGroupBox.Controls.Add(this.MusicTransitionTimeNumericUpDown);
        this.ScriptBalancingGroupBox.Controls.Add(this.MusicTransitionTimeTrackBar);
        this.ScriptBalancingGroupBox.Controls.Add(this.MusicTransitionTimeLabel);
        resources.ApplyResources(this.ScriptBalancingGroupBox, "ScriptBalancingGroupBox");
        this.ScriptBalancingGroupBox.Name = "ScriptBalancingGroupBox";
        this.ScriptBalancingGroupBox.TabStop = false;
        //
        // ScriptRetainedNumericUpDown
        //
        resources.ApplyResources(this.ScriptRetainedNumericUpDown, "ScriptRetainedNumericUpDown");
        this.ScriptRetainedNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
        this.ScriptRetainedNumericUpDown.Name = "ScriptRetainedNumericUpDown";
        this.ScriptRetainedNumericUpDown.ValueChanged += new EventHandler(this.NumericUpDown_ValueChanged);
        //
        // ScriptRetainedTrackBar
        //
        resources.ApplyResources(this.ScriptRetainedTrackBar, "ScriptRetainedTrackBar");
        this.ScriptRetainedTrackBar.BackColor = Color.White;
        this.ScriptRetainedTrackBar.Maximum = 255;
        this.ScriptRetainedTrackBar.Name = "ScriptRetainedTrackBar";
        this.ScriptRetainedTrackBar.TickStyle = TickStyle.None;
        this.ScriptRetainedTrackBar.ValueChanged += new EventHandler(this.TrackBar_ValueChanged);
        //
        // ScriptRetainedLabel
        //
        resources.ApplyResources(this.ScriptRetainedLabel, "ScriptRetainedLabel");
        this.ScriptRetainedLabel.Name = "ScriptRetainedLabel";
        //
        // ScriptSubscribedNumericUpDown
        //
        resources.ApplyResources(this.ScriptSubscribedNumericUpDown, "ScriptSubscribedNumericUpDown");
        this.ScriptSubscribedNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
        this.ScriptSubscribedNumericUpDown.Name = "ScriptSubscribedNumericUpDown";
        this.ScriptSubscribedNumericUpDown.ValueChanged += new EventHandler(this.NumericUpDown_ValueChanged);
        //
        // ScriptSubscribedTrackBar
        //
        resources.ApplyResources(this.ScriptSubscribedTrackBar, "ScriptSubscribedTrackBar");
        this.ScriptSubscribedTrackBar.BackColor = Color.White;
        this.ScriptSubscribedTrackBar.Maximum = 255;
        this.ScriptSubscribedTrackBar.Name = "ScriptSubscribedTrackBar";
        this.ScriptSubscribedTrackBar.TickStyle = TickStyle.None;
        this.ScriptSubscribedTrackBar.ValueChanged += new EventHandler(this.TrackBar_ValueChanged);
        //
        // ScriptSubscribedLabel
        //
        resources.ApplyResources(this.ScriptSubscribedLabel, "ScriptSubscribedLabel");
        this.ScriptSubscribedLabel.Name = "ScriptSubscribedLabel";
        //
        // EffectsTransitionTimeNumericUpDown
        //
        resources.ApplyResources(this.EffectsTransitionTimeNumericUpDown, "EffectsTransitionTimeNumericUpDown");
        this.EffectsTransitionTimeNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
        this.EffectsTransitionTimeNumericUpDown.Name = "EffectsTransitionTimeNumericUpDown";
        this.EffectsTransitionTimeNumericUpDown.ValueChanged += new EventHandler(this.NumericUpDown_ValueChanged);
        //
        // EffectsTransitionTimeTrackBar
        //
        resources.ApplyResources(this.EffectsTransitionTimeTrackBar, "EffectsTransitionTimeTrackBar");
        this.EffectsTransitionTimeTrackBar.BackColor = Color.White;
        this.EffectsTransitionTimeTrackBar.Maximum = 255;
        this.EffectsTransitionTimeTrackBar.Name = "EffectsTransitionTimeTrackBar";
        this.EffectsTransitionTimeTrackBar.TickStyle = TickStyle.None;
        this.EffectsTransitionTimeTrackBar.ValueChanged += new EventHandler(this.TrackBar_ValueChanged);
        //
        // EffectsTransitionTimeLabel
        //
        resources.ApplyResources(this.EffectsTransitionTimeLabel, "EffectsTransitionTimeLabel");
        this.EffectsTransitionTimeLabel.Name = "EffectsTransitionTimeLabel";
        //
        // MusicTransitionTimeNumericUpDown
        //
        resources.ApplyResources(this.MusicTransitionTimeNumericUpDown, "MusicTransitionTimeNumericUpDown");
        this.MusicTransitionTimeNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
        this.MusicTransitionTimeNumericUpDown.Name = "MusicTransitionTimeNumericUpDown";
        this.MusicTransitionTimeNumericUpDown.ValueChanged += new EventHandler(this.NumericUpDown_ValueChanged);
        //
        // MusicTransitionTimeTrackBar
        //
        resources.ApplyResources(this.MusicTransitionTimeTrackBar, "MusicTransitionTimeTrackBar");
        this.MusicTransitionTimeTrackBar.BackColor = Color.White;
        this.MusicTransitionTimeTrackBar.Maximum = 255;
        this.MusicTransitionTimeTrackBar.Name = "MusicTransitionTimeTrackBar";
        this.MusicTransitionTimeTrackBar.TickStyle = TickStyle.None;
        this.MusicTransitionTimeTrackBar.ValueChanged += new EventHandler(this.TrackBar_ValueChanged);
        //
        // MusicTransitionTimeLabel
        //
        resources.ApplyResources(this.MusicTransitionTimeLabel, "MusicTransitionTimeLabel");
        this.MusicTransitionTimeLabel.Name = "MusicTransitionTimeLabel";
        //
        // CreateNextLevelButton
        //
        resources.ApplyResources(this.CreateNextLevelButton, "CreateNextLevelButton");
        this.CreateNextLevelButton.Name = "CreateNextLevelButton";
        this.CreateNextLevelButton.UseVisualStyleBackColor = true;
        this.CreateNextLevelButton.Click += new EventHandler(this.CreateNextLevelButton_Click);
        //
        // CreateLevelButton
        //
        resources.ApplyResources(this.CreateLevelButton, "CreateLevelButton");
        this.CreateLevelButton.Name = "CreateLevelButton";
        this.CreateLevelButton.UseVisualStyleBackColor = true;
        this.CreateLevelButton.Click += new EventHandler(this.CreateLevelButton_Click);
        //
        // IncreaseLevelButton
        //
        resources.ApplyResources(this.IncreaseLevelButton, "IncreaseLevelButton");
        this.IncreaseLevelButton.Name = "IncreaseLevelButton";
        this.IncreaseLevelButton.UseVisualStyleBackColor = true;
        this.IncreaseLevelButton.Click += new EventHandler(this.IncreaseLevelButton_Click);
        //
        // DecreaseLevelButton
        //
        resources.ApplyResources(this.DecreaseLevelButton, "DecreaseLevelButton");
        this.DecreaseLevelButton.Name = "DecreaseLevelButton";
        this.DecreaseLevelButton.UseVisualStyleBackColor = true;
        this.DecreaseLevelButton.Click += new EventHandler(this.DecreaseLevelButton_Click);
        //
        // DeleteGroupBox
        //
        this.DeleteGroupBox.Controls.Add(this.DeleteLevelButton);
        this.DeleteGroupBox.Controls.Add(this.DeleteNextLevelButton);
        resources.ApplyResources(this.DeleteGroupBox, "DeleteGroupBox");
        this.DeleteGroupBox.Name = "DeleteGroupBox";
        this.DeleteGroupBox.TabStop = false;
        //
        // CreateGroupBox
        //
        this.CreateGroupBox.Controls.Add(this.CreateNextLevelButton);
        this.CreateGroupBox.Controls.Add(this.CreateLevelButton);
        resources.ApplyResources(this.CreateGroupBox, "CreateGroupBox");
        this.CreateGroupBox.Name = "CreateGroupBox";
        this.CreateGroupBox.TabStop = false;
        //
        // LevelGroupBox
        //
        this.LevelGroupBox.Controls.Add(this.DecreaseLevelButton);
        this.LevelGroupBox.Controls.Add(this.IncreaseLevelButton);
        resources.ApplyResources(this.LevelGroupBox, "LevelGroupBox");
        this.LevelGroupBox.Name = "LevelGroupBox";
        this.LevelGroupBox.TabStop = false;
        //
        // SettingsPanel2
        //
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.Transparent;
        this.Controls.Add(this.LevelGroupBox);
        this.Controls.Add(this.CreateGroupBox);
        this.Controls.Add(this.DeleteGroupBox);
        this.Controls.Add(this.ScriptBalancingGroupBox);
        this.Controls.Add(this.AddressSelectionGroupBox);
        this.Controls.Add(this.BalancedHostAddressSettings);
        this.Controls.Add(this.BalancedGuestsAddressSettings);
        this.Controls.Add(this.EffectsOutputEventsAddressSettings);
        this.Controls.Add(this.EffectsOutputTransitionAddressSettings);
        this.Controls.Add(this.EffectsInputEventsAddressSettings);
        this.Controls.Add(this.MusicInputEventsAddressSettings);
        this.Controls.Add(this.EffectsOutputReceivedEventsAddressSettings);
        this.Controls.Add(this.StreamingHostAddressSettings);
        this.Controls.Add(this.MusicInputReceivedEventsAddressSettings);
        this.Controls.Add(this.MusicInputTransitionAddressSettings);
        this.Controls.Add(this.EffectsInputTransitionAddressSettings);
        this.Controls.Add(this.NormalGuestsAddressSettings);
        this.Controls.Add(this.MusicOutputReceivedEventsAddressSettings);
        this.Controls.Add(this.MusicOutputEventsAddressSettings);
        this.Controls.Add(this.MusicOutputTransitionAddressSettings);
        this.Controls.Add(this.NormalHostAddressSettings);
        this.Name = "SettingsPanel2";
        this.AddressSelectionGroupBox.ResumeLayout(false);
        this.AddressSelectionGroupBox.PerformLayout();
        this.ScriptBalancingGroupBox.ResumeLayout(false);
        this.ScriptBalancingGroupBox.PerformLayout();
        ((ISupportInitialize)this.ScriptRetainedNumericUpDown).EndInit();
        ((ISupportInitialize)this.ScriptRetainedTrackBar).EndInit();
        ((ISupportInitialize)this.ScriptSubscribedNumericUpDown).EndInit();
        ((ISupportInitialize)this.ScriptSubscribedTrackBar).EndInit();
        ((ISupportInitialize)this.EffectsTransitionTimeNumericUpDown).EndInit();
        ((ISupportInitialize)this.EffectsTransitionTimeTrackBar).EndInit();
        ((ISupportInitialize)this.MusicTransitionTimeNumericUpDown).EndInit();
        ((ISupportInitialize)this.MusicTransitionTimeTrackBar).EndInit();
        this.DeleteGroupBox.ResumeLayout(false);
        this.CreateGroupBox.ResumeLayout(false);
        this.LevelGroupBox.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
