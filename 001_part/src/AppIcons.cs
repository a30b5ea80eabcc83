using System.Drawing;

/// <summary>
/// The texts and images the forms and panels show, over the same plainest resource as
/// ObveZa.Sound.Properties.Resources; a missing text reads as empty.
/// </summary>
internal static class AppIcons
{
	private static string Text(string name)
	{
		return ObveZa.Sound.Properties.Resources.ResourceManager.GetString(name, ObveZa.Sound.Properties.Resources.Culture) ?? string.Empty;
	}

	private static object Art(string name)
	{
		return ObveZa.Sound.Properties.Resources.ResourceManager.GetObject(name, ObveZa.Sound.Properties.Resources.Culture);
	}

	internal static string Cv390Text() { return Text("Cv390Text"); }
	internal static string Cv911Text() { return Text("Cv911Text"); }
	internal static string Cv912Text() { return Text("Cv912Text"); }
	internal static string Cv913Text() { return Text("Cv913Text"); }
	internal static string Cv914Text() { return Text("Cv914Text"); }
	internal static string Cv929Text() { return Text("Cv929Text"); }
	internal static string Cv974Text() { return Text("Cv974Text"); }
	internal static string Cv975Text() { return Text("Cv975Text"); }
	internal static string Cv976Text() { return Text("Cv976Text"); }
	internal static string Cv977Text() { return Text("Cv977Text"); }
	internal static string Cv978Text() { return Text("Cv978Text"); }
	internal static string Cv979Text() { return Text("Cv979Text"); }
	internal static string ExportErrorText() { return Text("ExportErrorText"); }
	internal static Image ExportImage() { return (Image)Art("ExportImage"); }
	internal static string ExtraKeyText() { return Text("ExtraKeyText"); }
	internal static string FunctionOutputText() { return Text("FunctionOutputText"); }
	internal static Icon GetAppIcon() { return (Icon)Art("GetAppIcon"); }
	internal static Icon GetMainIcon() { return (Icon)Art("GetMainIcon"); }
	internal static string SoundSlotFormat() { return Text("SoundSlotFormat"); }
	internal static string SpecialFunction1Text() { return Text("SpecialFunction1Text"); }
	internal static string SpecialFunction2Text() { return Text("SpecialFunction2Text"); }
	internal static string SpecialFunction3Text() { return Text("SpecialFunction3Text"); }
	internal static Image dfx() { return (Image)Art("dfx"); }
	internal static Image dgh() { return (Image)Art("dgh"); }
	internal static Image dgi() { return (Image)Art("dgi"); }
	internal static Image dgm() { return (Image)Art("dgm"); }
	internal static string dgv() { return Text("dgv"); }
	internal static string dgx() { return Text("dgx"); }
	internal static string dhw() { return Text("dhw"); }
	internal static string dhx() { return Text("dhx"); }
	internal static string dlf() { return Text("dlf"); }
	internal static string dli() { return Text("dli"); }
	internal static string dlk() { return Text("dlk"); }
	internal static string dll() { return Text("dll"); }
	internal static string dlo() { return Text("dlo"); }
	internal static string dlp() { return Text("dlp"); }
	internal static string dlq() { return Text("dlq"); }
	internal static string dlr() { return Text("dlr"); }
	internal static string dls() { return Text("dls"); }
	internal static string dlt() { return Text("dlt"); }
	internal static string dlu() { return Text("dlu"); }
	internal static string dlv() { return Text("dlv"); }
	internal static string dlw() { return Text("dlw"); }
	internal static string dlx() { return Text("dlx"); }
	internal static string dly() { return Text("dly"); }
	internal static string dlz() { return Text("dlz"); }
	internal static string dmc() { return Text("dmc"); }
	internal static string dme() { return Text("dme"); }
	internal static Icon ffa() { return (Icon)Art("ffa"); }
	internal static string ffe() { return Text("ffe"); }
	internal static string fff() { return Text("fff"); }
	internal static string ffh() { return Text("ffh"); }
	internal static string ffi() { return Text("ffi"); }
	internal static string ffj() { return Text("ffj"); }
	internal static string ffk() { return Text("ffk"); }
	internal static string ffu() { return Text("ffu"); }
	internal static Image fgf() { return (Image)Art("fgf"); }
	internal static Image fgg() { return (Image)Art("fgg"); }
	internal static Image fgh() { return (Image)Art("fgh"); }
	internal static Image fgi() { return (Image)Art("fgi"); }
	internal static string AudioEngineConfigurationPropertyEditor_AudioEngineConfiguration { get { return Text("AudioEngineConfigurationPropertyEditor_AudioEngineConfiguration"); } }
	internal static string AudioEngineConfigurationPropertyEditor_AudioEngineConfigurationLevelFormat { get { return Text("AudioEngineConfigurationPropertyEditor_AudioEngineConfigurationLevelFormat"); } }
	internal static string AudioEngineConfigurationPropertyEditor_EffectsTransitionInputDescription { get { return Text("AudioEngineConfigurationPropertyEditor_EffectsTransitionInputDescription"); } }
	internal static string AudioEngineConfigurationPropertyEditor_EffectsTransitionInputEventSetDescription { get { return Text("AudioEngineConfigurationPropertyEditor_EffectsTransitionInputEventSetDescription"); } }
	internal static string AudioEngineConfigurationPropertyEditor_EffectsTransitionOutputDescription { get { return Text("AudioEngineConfigurationPropertyEditor_EffectsTransitionOutputDescription"); } }
	internal static string AudioEngineConfigurationPropertyEditor_EffectsTransitionOutputEventAddressesSetDescription { get { return Text("AudioEngineConfigurationPropertyEditor_EffectsTransitionOutputEventAddressesSetDescription"); } }
	internal static string AudioEngineConfigurationPropertyEditor_EffectsTransitionOutputEventSetDescription { get { return Text("AudioEngineConfigurationPropertyEditor_EffectsTransitionOutputEventSetDescription"); } }
	internal static string AudioEngineConfigurationPropertyEditor_GlobalMusicTransitionInputDescription { get { return Text("AudioEngineConfigurationPropertyEditor_GlobalMusicTransitionInputDescription"); } }
	internal static string AudioEngineConfigurationPropertyEditor_GlobalNormalBehaviors { get { return Text("AudioEngineConfigurationPropertyEditor_GlobalNormalBehaviors"); } }
	internal static string AudioEngineConfigurationPropertyEditor_GlobalNormalBehaviorsDescription { get { return Text("AudioEngineConfigurationPropertyEditor_GlobalNormalBehaviorsDescription"); } }
	internal static string AudioEngineConfigurationPropertyEditor_GlobalStreamingBehaviorsDescription { get { return Text("AudioEngineConfigurationPropertyEditor_GlobalStreamingBehaviorsDescription"); } }
	internal static string AudioEngineConfigurationPropertyEditor_MusicTransitionInputDescription { get { return Text("AudioEngineConfigurationPropertyEditor_MusicTransitionInputDescription"); } }
	internal static string AudioEngineConfigurationPropertyEditor_MusicTransitionInputEventAddressesSetDescription { get { return Text("AudioEngineConfigurationPropertyEditor_MusicTransitionInputEventAddressesSetDescription"); } }
	internal static string AudioEngineConfigurationPropertyEditor_MusicTransitionInputEventSetDescription { get { return Text("AudioEngineConfigurationPropertyEditor_MusicTransitionInputEventSetDescription"); } }
	internal static string AudioEngineConfigurationPropertyEditor_MusicTransitionOutputDescription { get { return Text("AudioEngineConfigurationPropertyEditor_MusicTransitionOutputDescription"); } }
	internal static string AudioEngineConfigurationPropertyEditor_MusicTransitionOutputEventAddressesSetDescription { get { return Text("AudioEngineConfigurationPropertyEditor_MusicTransitionOutputEventAddressesSetDescription"); } }
	internal static string AudioEngineConfigurationPropertyEditor_MusicTransitionOutputEventSetDescription { get { return Text("AudioEngineConfigurationPropertyEditor_MusicTransitionOutputEventSetDescription"); } }
	internal static string AudioEngineConfigurationPropertyEditor_NormalBehaviors { get { return Text("AudioEngineConfigurationPropertyEditor_NormalBehaviors"); } }
	internal static string AudioEngineConfigurationPropertyEditor_NormalBehaviorsDescription { get { return Text("AudioEngineConfigurationPropertyEditor_NormalBehaviorsDescription"); } }
	internal static string AudioEngineConfigurationPropertyEditor_NormalBehaviorsDescriptionFormat { get { return Text("AudioEngineConfigurationPropertyEditor_NormalBehaviorsDescriptionFormat"); } }
	internal static string AudioEngineConfigurationPropertyEditor_NormalBehaviorsFormat { get { return Text("AudioEngineConfigurationPropertyEditor_NormalBehaviorsFormat"); } }
	internal static string AudioEngineConfigurationPropertyEditor_ScriptBehaviorsDescription { get { return Text("AudioEngineConfigurationPropertyEditor_ScriptBehaviorsDescription"); } }
	internal static string AudioEngineConfigurationPropertyEditor_ScriptBehaviorsDescriptionFormat { get { return Text("AudioEngineConfigurationPropertyEditor_ScriptBehaviorsDescriptionFormat"); } }
	internal static string AudioEngineConfigurationPropertyEditor_ScriptBehaviorsGuestDescription { get { return Text("AudioEngineConfigurationPropertyEditor_ScriptBehaviorsGuestDescription"); } }
	internal static string AudioEngineConfigurationPropertyEditor_ScriptBehaviorsGuestDescriptionFormat { get { return Text("AudioEngineConfigurationPropertyEditor_ScriptBehaviorsGuestDescriptionFormat"); } }
	internal static string AudioEngineConfigurationPropertyEditor_StreamingBehaviorsDescription { get { return Text("AudioEngineConfigurationPropertyEditor_StreamingBehaviorsDescription"); } }
	internal static string AudioEngineConfigurationPropertyEditor_StreamingBehaviorsDescriptionFormat { get { return Text("AudioEngineConfigurationPropertyEditor_StreamingBehaviorsDescriptionFormat"); } }
}
