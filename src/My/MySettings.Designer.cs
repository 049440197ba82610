using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Configuration;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;
using EL.My;

namespace EL.My
{
	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
	internal sealed class MySettings : ApplicationSettingsBase
	{
		private static bool addedHandler;

		private static object addedHandlerLockObject = new object();

		private static MySettings defaultInstance = ((MySettings) SettingsBase.Synchronized(new MySettings()));

		[DebuggerNonUserCode()]
		public MySettings()
		{
		}

		[DebuggerNonUserCode(), EditorBrowsable(EditorBrowsableState.Advanced)]
		private static void AutoSaveSettings(object sender, EventArgs e)
		{
			if (MyProject.Application.SaveMySettingsOnExit)
			{
				MySettingsProperty.Settings.Save();
			}
		}

		public static MySettings Default
		{
			get
			{
				if (!addedHandler)
				{
					lock (addedHandlerLockObject)
					{
						if (!addedHandler)
						{
							MyProject.Application.Shutdown += AutoSaveSettings;
							addedHandler = true;
						}
					}
				}
				return defaultInstance;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("")]
		public string DefaultFileName
		{
			get
			{
				return Conversions.ToString(this["DefaultFileName"]);
			}
			set
			{
				this["DefaultFileName"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("")]
		public string DefaultDirectory
		{
			get
			{
				return Conversions.ToString(this["DefaultDirectory"]);
			}
			set
			{
				this["DefaultDirectory"] = value;
			}
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		[DebuggerNonUserCode()]
		public bool DefaultSpeech
		{
			get
			{
				return Conversions.ToBoolean(this["DefaultSpeech"]);
			}
			set
			{
				this["DefaultSpeech"] = value;
			}
		}
	}
}

namespace EL.My
{
	[HideModuleName(), DebuggerNonUserCode()]
	internal sealed class MySettingsProperty
	{
		[HelpKeyword("My.Settings")]
		internal static EL.My.MySettings Settings
		{
			get
			{
				return EL.My.MySettings.Default;
			}
		}
	}
}
