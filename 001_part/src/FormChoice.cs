/// <summary>
/// The forms AppStartup.Main can show; Close ends its loop.
/// </summary>
internal enum FormChoice
{
	Close,
	MainForm
}

/// <summary>
/// The UI languages AppStartup.ApplyCulture offers.
/// </summary>
public enum CultureChoice
{
	English,
	German
}
