using System;
using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;

namespace ObveZa.Sound.Properties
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
		[DefaultSettingValue("http://127.0.0.1:8001/projects.xml")]
		public string ProjectIndexUrl
		{
			get
			{
				return (string)this["ProjectIndexUrl"];
			}
			set
			{
				this["ProjectIndexUrl"] = value;
			}
		}
	}
}
