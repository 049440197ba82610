// Stand-in for Windows' System.Speech, for systems that lack it (Mono on Linux):
// only the members that EL's frmMain calls. The speaking is done by espeak-ng.
using System.Diagnostics;

namespace System.Speech.Synthesis
{
	public sealed class SpeechSynthesizer : IDisposable
	{
		// espeak-ng's default speed, in words a minute
		private const int DefaultSpeed = 175;

		// -10 (a third of the normal pace) to 10 (three times the normal pace), 0 the normal pace
		public int Rate { get; set; }

		public void SetOutputToDefaultAudioDevice()
		{
			// espeak-ng speaks to the default audio device unless told otherwise
		}

		public void Speak(string textToSpeak)
		{
			int speed = (int)Math.Round(DefaultSpeed * Math.Pow(3, Rate / 10.0));
			ProcessStartInfo info = new ProcessStartInfo("espeak-ng", "-s " + speed);
			info.UseShellExecute = false;
			info.RedirectStandardInput = true;
			using (Process espeak = Process.Start(info))
			{
				espeak.StandardInput.Write(textToSpeak);
				espeak.StandardInput.Close();
				espeak.WaitForExit();
			}
		}

		public void Dispose()
		{
		}
	}
}
