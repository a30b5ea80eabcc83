/// <summary>
/// Decides once, in the static constructor, whether the assembly runs partially trusted by
/// inspecting its own custom attributes. IsPartiallyTrusted returns that cached answer.
/// </summary>
internal static class PartialTrustCheck
{
	private static readonly bool isPartiallyTrusted;

	static PartialTrustCheck()
	{
		isPartiallyTrusted = Detect();
	}

	private static bool Detect()
	{
		bool result;
		try
		{
			// Runtimes before version 4 give false, and so does any exception during the scan.
			if (System.Environment.Version.Major < 4)
			{
				return false;
			}
			System.Reflection.Assembly ownAssembly = typeof(PartialTrustCheck).Assembly;
			System.Reflection.Assembly securityAssembly = typeof(System.Security.SecurityCriticalAttribute).Assembly;
			bool found = false;
			object[] customAttributes = ownAssembly.GetCustomAttributes(false);
			for (int i = 0; i < customAttributes.Length; i++)
			{
				object attribute = customAttributes[i];
				if (attribute is System.Security.AllowPartiallyTrustedCallersAttribute)
				{
					found = true;
				}
				else
				{
					System.Type type = attribute.GetType();
					// An attribute from the same assembly as SecurityCriticalAttribute, with a
					// matching full name and a property whose byte value is not 2, ends the scan
					// with false. Otherwise the result is whether
					// AllowPartiallyTrustedCallersAttribute was found.
					if (type.Assembly == securityAssembly && StringResolver.ResolveString(1991871713).Equals(type.FullName, System.StringComparison.Ordinal) && (byte)type.GetProperty(StringResolver.ResolveString(1991872276)).GetValue(attribute, null) != 2)
					{
						return false;
					}
				}
			}
			result = found;
		}
		catch
		{
			result = false;
		}
		return result;
	}

	public static bool IsPartiallyTrusted()
	{
		return isPartiallyTrusted;
	}
}
