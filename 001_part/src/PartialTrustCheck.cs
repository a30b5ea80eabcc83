using System;
using System.Reflection;
using System.Security;

/// <summary>
/// Provides a method to check whether the application runs partially trusted.
/// </summary>
internal static class PartialTrustCheck
{
	#region private static fields

	/// <summary>
	/// Computed once by the static constructor; later calls only read it.
	/// </summary>
	private static readonly Boolean partiallyTrusted;

	#endregion

	#region constructors

	/// <summary>
	/// Initializes the <see cref="PartialTrustCheck" /> class.
	/// </summary>
	static PartialTrustCheck()
	{
		partiallyTrusted = DetermineTrust();
	}

	#endregion

	#region private methods

	private static Boolean DetermineTrust()
	{
		try
		{
			// Runtimes before version 4 always count as not partially trusted.
			if(Environment.Version.Major < 4)
			{
				return false;
			}

			Assembly assembly = typeof(AssemblyMarker).Assembly;
			Assembly securityAssembly = typeof(SecurityCriticalAttribute).Assembly;

			Boolean allowsPartialTrust = false;
			// True requires AllowPartiallyTrustedCallers on the marker's assembly and no matching
			// security attribute whose byte property differs from 2.
			foreach(Object attribute in assembly.GetCustomAttributes(false))
			{
				if(attribute is AllowPartiallyTrustedCallersAttribute)
				{
					allowsPartialTrust = true;
					continue;
				}

				Type attributeType = attribute.GetType();
				if(attributeType.Assembly == securityAssembly && StringTable.wy(126138383).Equals(attributeType.FullName, StringComparison.Ordinal) && ((Byte)attributeType.GetProperty(StringTable.wy(126139386)).GetValue(attribute, null)) != 2)
				{
					return false;
				}
			}

			return allowsPartialTrust;
		}
		catch
		{
			// Any reflection failure counts as not partially trusted.
			return false;
		}
	}

	#endregion

	#region public static methods

	public static Boolean IsPartiallyTrusted()
	{
		return partiallyTrusted;
	}

	#endregion
}
