using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;

namespace ObveZa.FutureCentralControl.Properties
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
		[DefaultSettingValue("")]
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

		[UserScopedSetting]
		[DebuggerNonUserCode]
		public string LastSerialPort
		{
			get
			{
				return (string)this["LastSerialPort"];
			}
			set
			{
				this["LastSerialPort"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("False")]
		public bool WasConnected
		{
			get
			{
				return (bool)this["WasConnected"];
			}
			set
			{
				this["WasConnected"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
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

		[UserScopedSetting]
		[DebuggerNonUserCode]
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

		[UserScopedSetting]
		[DebuggerNonUserCode]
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

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("1")]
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
		[DebuggerNonUserCode]
		[DefaultSettingValue("1001")]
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
		[DebuggerNonUserCode]
		[DefaultSettingValue("3")]
		public int LastDCCSAddress
		{
			get
			{
				return (int)this["LastDCCSAddress"];
			}
			set
			{
				this["LastDCCSAddress"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("3")]
		public int LastDCCEAddress
		{
			get
			{
				return (int)this["LastDCCEAddress"];
			}
			set
			{
				this["LastDCCEAddress"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("3")]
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

		[UserScopedSetting]
		[DebuggerNonUserCode]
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

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("00000000-0000-0000-0000-000000000000")]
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

		[UserScopedSetting]
		[DebuggerNonUserCode]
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

		[UserScopedSetting]
		[DebuggerNonUserCode]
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

		// the update check asks this server (the stand-in stubs/updateserver.py on this machine)
		[ApplicationScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("http://127.0.0.1:8003/update")]
		public string UpdateServer
		{
			get
			{
				return (string)this["UpdateServer"];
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
	}
}
