using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;

namespace ObveZa.Programmer.Properties
{
	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
	internal sealed class Settings : ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());

		public static Settings Default
		{
			get
			{
				return defaultInstance;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("False")]
		public bool StartedTwice
		{
			get
			{
				return (bool)this["StartedTwice"];
			}
			set
			{
				this["StartedTwice"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		public List<string> LastSUSICVFiles
		{
			get
			{
				return (List<string>)this["LastSUSICVFiles"];
			}
			set
			{
				this["LastSUSICVFiles"] = value;
			}
		}

		[DebuggerNonUserCode]
		[UserScopedSetting]
		public List<string> LastSX2PAFiles
		{
			get
			{
				return (List<string>)this["LastSX2PAFiles"];
			}
			set
			{
				this["LastSX2PAFiles"] = value;
			}
		}

		[DebuggerNonUserCode]
		[UserScopedSetting]
		public List<string> LastDCCCVFiles
		{
			get
			{
				return (List<string>)this["LastDCCCVFiles"];
			}
			set
			{
				this["LastDCCCVFiles"] = value;
			}
		}

		[DebuggerNonUserCode]
		[UserScopedSetting]
		[DefaultSettingValue("6")]
		public int LastDecoderFormat
		{
			get
			{
				return (int)this["LastDecoderFormat"];
			}
			set
			{
				this["LastDecoderFormat"] = value;
			}
		}

		[DefaultSettingValue("1")]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		public int LastSX1Address
		{
			get
			{
				return (int)this["LastSX1Address"];
			}
			set
			{
				this["LastSX1Address"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("1001")]
		[DebuggerNonUserCode]
		public int LastSX2Address
		{
			get
			{
				return (int)this["LastSX2Address"];
			}
			set
			{
				this["LastSX2Address"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("3")]
		[DebuggerNonUserCode]
		public int LastDCCAddress
		{
			get
			{
				return (int)this["LastDCCAddress"];
			}
			set
			{
				this["LastDCCAddress"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("3")]
		[DebuggerNonUserCode]
		public int LastMMAddress
		{
			get
			{
				return (int)this["LastMMAddress"];
			}
			set
			{
				this["LastMMAddress"] = value;
			}
		}

		[DefaultSettingValue("1")]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		public int LastFNAddress
		{
			get
			{
				return (int)this["LastFNAddress"];
			}
			set
			{
				this["LastFNAddress"] = value;
			}
		}

		[DebuggerNonUserCode]
		[UserScopedSetting]
		[DefaultSettingValue("0")]
		public int LastDecoderProgrammingTab
		{
			get
			{
				return (int)this["LastDecoderProgrammingTab"];
			}
			set
			{
				this["LastDecoderProgrammingTab"] = value;
			}
		}

		[DebuggerNonUserCode]
		[DefaultSettingValue("00000000-0000-0000-0000-000000000000")]
		[UserScopedSetting]
		public Guid DownloadCheckID
		{
			get
			{
				return (Guid)this["DownloadCheckID"];
			}
			set
			{
				this["DownloadCheckID"] = value;
			}
		}

		[DebuggerNonUserCode]
		[UserScopedSetting]
		[DefaultSettingValue("00000000-0000-0000-0000-000000000000")]
		public Guid UpdateCheckID
		{
			get
			{
				return (Guid)this["UpdateCheckID"];
			}
			set
			{
				this["UpdateCheckID"] = value;
			}
		}

		[DebuggerNonUserCode]
		[UserScopedSetting]
		public DateTime LastUpdateCheck
		{
			get
			{
				return (DateTime)this["LastUpdateCheck"];
			}
			set
			{
				this["LastUpdateCheck"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("False")]
		public bool DSGVOConsent
		{
			get
			{
				return (bool)this["DSGVOConsent"];
			}
			set
			{
				this["DSGVOConsent"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		[DebuggerNonUserCode]
		public string UserSelectedCulture
		{
			get
			{
				return (string)this["UserSelectedCulture"];
			}
			set
			{
				this["UserSelectedCulture"] = value;
			}
		}

		// where the update check asks; the stand-in server (stubs/updateserver.py --port 8004) answers here
		[ApplicationScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("http://127.0.0.1:8004/update")]
		public string UpdateCheckUrl
		{
			get
			{
				return (string)this["UpdateCheckUrl"];
			}
		}
	}
}
