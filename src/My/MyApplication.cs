/*
 * Starts the WinForms program: Main runs the one lazily created MyApplication, which builds
 * frmMain as its main form, ends the program when that form closes and saves the settings on exit.
 */
using System;
using Microsoft.VisualBasic.ApplicationServices;

namespace EL.My
{
	internal class MyApplication : WindowsFormsApplicationBase
	{
		public MyApplication()
		{
			SaveMySettingsOnExit = true;
			ShutdownStyle = ShutdownMode.AfterMainFormCloses;
		}

		[STAThread]
		internal static void Main(string[] Args)
		{
			MyProject.Application.Run(Args);
		}

		protected override void OnCreateMainForm()
		{
			MainForm = new frmMain();
		}
	}

	internal static class MyProject
	{
		private static MyApplication m_Application;

		internal static MyApplication Application
		{
			get
			{
				// Created on first use, so every later call returns the same instance.
				if (m_Application == null)
				{
					m_Application = new MyApplication();
				}
				return m_Application;
			}
		}
	}
}
