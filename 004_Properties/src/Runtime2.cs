// The obfuscator's virtual machine (Runtime2) and its bytecode stand in no part. The two methods
// of ProgramWindow that only call into it and that nothing calls (ProcessThread, IsLicensed) keep
// their calls; here they fail as the missing machine would.
internal sealed class Runtime2
{
	internal static Runtime2 jh()
	{
		return new Runtime2();
	}

	internal static object jj()
	{
		return null;
	}

	internal void cba(object stream, string key, object[] parameters)
	{
		throw new System.NotSupportedException();
	}

	internal object pu(object stream, string key, object[] parameters)
	{
		throw new System.NotSupportedException();
	}
}
