using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;

namespace ObveZa.Update.Properties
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

		// Mono saves a string setting that was not read in this run as empty: each value is set again first.
		public override void Save()
		{
			foreach (SettingsProperty property in Properties)
				this[property.Name] = this[property.Name];
			base.Save();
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

		[DebuggerNonUserCode]
		[UserScopedSetting]
		public List<string> LastHexFiles
		{
			get
			{
				return (List<string>)this["LastHexFiles"];
			}
			set
			{
				this["LastHexFiles"] = value;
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
		[DefaultSettingValue("http://127.0.0.1:8002/updates.xml")]
		public string UpdateUrl
		{
			get
			{
				return (string)this["UpdateUrl"];
			}
			set
			{
				this["UpdateUrl"] = value;
			}
		}
	}
}
