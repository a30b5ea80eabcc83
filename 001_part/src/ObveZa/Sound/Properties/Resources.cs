using System.Globalization;
using System.Resources;

namespace ObveZa.Sound.Properties
{
	/// <summary>
	///   A strongly-typed resource class, for looking up localized strings, etc.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal class Resources
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					resourceMan = new ResourceManager("ObveZa.Sound.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static CultureInfo Culture
		{
			get { return resourceCulture; }
			set { resourceCulture = value; }
		}

		internal static string PlatformNotSupported2
		{
			get { return ResourceManager.GetString("PlatformNotSupported2", resourceCulture); }
		}

		internal static string ConfigFileContainsOldXML
		{
			get { return ResourceManager.GetString("ConfigFileContainsOldXML", resourceCulture); }
		}

		internal static string FailedToDeleteConfigFile
		{
			get { return ResourceManager.GetString("FailedToDeleteConfigFile", resourceCulture); }
		}
	}
}
