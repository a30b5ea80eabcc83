/// <summary>
/// The keys of the library's int settings that SettingsPanel2 edits; a Format key takes the level
/// or address name.
/// </summary>
internal static class Constants
{
	internal const string Property_BalancedBehaviorsHost = "BalancedBehaviorsHost";
	internal const string Property_BalancedBehaviorsPeers = "BalancedBehaviorsPeers";
	internal const string Property_EffectsTransitionTime = "EffectsTransitionTime";
	internal const string Property_EffectsTransitionTimeLevelFormat = "EffectsTransitionTimeLevel{0}";
	internal const string Property_GlobalMusicTransitionIn = "GlobalMusicTransitionIn";
	internal const string Property_GlobalNormalBehaviors = "GlobalNormalBehaviors";
	internal const string Property_GlobalNormalBehaviorsGuests = "GlobalNormalBehaviorsGuests";
	internal const string Property_GlobalStreamingBehaviors = "GlobalStreamingBehaviors";
	internal const string Property_MusicTransitionTime = "MusicTransitionTime";
	internal const string Property_MusicTransitionTimeLevelFormat = "MusicTransitionTimeLevel{0}";
	internal const string Property_NormalBehaviorsGuests = "NormalBehaviorsGuests";
	internal const string Property_NormalBehaviorsHost = "NormalBehaviorsHost";
	internal const string Property_ScriptControlRetained = "ScriptControlRetained";
	internal const string Property_ScriptControlSubscribedLevel0 = "ScriptControlSubscribedLevel0";
	internal const string Property_ScriptControlSubscribedLevelFormat = "ScriptControlSubscribedLevel{0}";
	internal const string Property_StreamingBehaviorsHost = "StreamingBehaviorsHost";
	internal const string Property_UseAddressFormat = "UseAddress{0}";
	internal const string Property_UseAddressSelection = "UseAddressSelection";
	internal const string Property_UseScriptBalancing = "UseScriptBalancing";
}

namespace ObveZa.SoundProjectEditor
{
	/// <summary>
	/// The names of the behaviour lists SettingsPanel2 keeps in the library's dependencies, by
	/// level ({0}, {1}).
	/// </summary>
	internal static class Strings
	{
		internal const string BehaviorListBalancedFormat = "BehaviorListBalanced{0}-{1}";
		internal const string BehaviorListNormalGuestFormat = "BehaviorListNormalGuest{0}-{1}";
		internal const string BehaviorListNormalHostFormat = "BehaviorListNormalHost{0}-{1}";
		internal const string BehaviorListTransitionInEffectArrivalFormat = "BehaviorListTransitionInEffectArrival{0}";
		internal const string BehaviorListTransitionInEffectEventsFormat = "BehaviorListTransitionInEffectEvents{0}";
		internal const string BehaviorListTransitionInMusicArrivalFormat = "BehaviorListTransitionInMusicArrival{0}";
		internal const string BehaviorListTransitionInMusicEventsFormat = "BehaviorListTransitionInMusicEvents{0}";
		internal const string BehaviorListTransitionInMusicReceivedEventsFormat = "BehaviorListTransitionInMusicReceivedEvents{0}";
		internal const string BehaviorListTransitionOutEffectArrivalFormat = "BehaviorListTransitionOutEffectArrival{0}";
		internal const string BehaviorListTransitionOutEffectEventsFormat = "BehaviorListTransitionOutEffectEvents{0}";
		internal const string BehaviorListTransitionOutEffectReceivedEventsFormat = "BehaviorListTransitionOutEffectReceivedEvents{0}";
		internal const string BehaviorListTransitionOutMusicArrivalFormat = "BehaviorListTransitionOutMusicArrival{0}";
		internal const string BehaviorListTransitionOutMusicEventsFormat = "BehaviorListTransitionOutMusicEvents{0}";
		internal const string BehaviorListTransitionOutMusicReceivedEventsFormat = "BehaviorListTransitionOutMusicReceivedEvents{0}";
	}
}
