// The application files reach the namespaced classes (FlagHolder, ValueFormatter, ItemGridControl)
// and the Properties classes without a using of their own.
global using ObveZa.FutureCentralControl;
global using ObveZa.FutureCentralControl.Properties;
// ChannelSettingsForm and PageFlagsForm name the sound editor's TransparentTrackBar BitTrackBar.
global using BitTrackBar = TransparentTrackBar;
