/*
 * Plays EL through frmMain's own controls in xunit tests. Each test writes a question file to its
 * own temp folder and calls Start, which arms a dialog handler before creating the form so that
 * the modal file dialog gets an answer. The test then reads labels and enters choice numbers
 * through txtSel and btnCommit. Number maps a word to its number by parsing lblChoises. The saved
 * settings are shared state, and Reload reads back what the form stored.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using EL.My;
using Xunit;

namespace EL.Tests
{
	// What EL does, played on frmMain's own controls; each modal dialog is answered from a WinForms Timer.
	public class frmMainTests : IDisposable
	{
		/// <summary>
		/// A fresh random folder per test instance, so q.el never collides; Dispose deletes it with
		/// its contents.
		/// </summary>
		private readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

		private frmMain Form;

		private string SeenFileName;

		private string Message;

		public frmMainTests()
		{
			// a folder that is there, other than the questions' own
			MySettingsProperty.Settings.DefaultDirectory = Path.GetTempPath();
		}

		public void Dispose()
		{
			if (Form != null)
			{
				Form.Dispose();
			}
			Directory.Delete(Folder, true);
		}

		private string WriteQuestions(string text)
		{
			string path = Path.Combine(Folder, "q.el");
			// Lines alternate between a prompt and its English answer, written in Shift JIS.
			File.WriteAllText(path, text, Encoding.GetEncoding("shift_jis"));
			return path;
		}

		private static void OnDialog(Action<Form> answer)
		{
			// A WinForms Timer ticks on the UI thread, so it still fires inside a modal dialog's
			// message loop while ShowDialog blocks the test.
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += (sender, e) =>
			{
				// Polls every 50 ms for a modal form; the timer is disposed before answering, so
				// each call answers one dialog only.
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
				if (dialog != null)
				{
					timer.Dispose();
					answer(dialog);
				}
			};
			timer.Start();
		}

		private static void Press(Form dialog, string button)
		{
			// First throws when no button has exactly this text, which fails the test.
			dialog.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
		}

		private void OnMessageBox()
		{
			OnDialog(dialog =>
			{
				// Mono's message box draws its text itself and holds it in this field
				Message = (string)dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
				Press(dialog, "OK");
			});
		}

		// Shows frmMain; in its file dialog types fileName (null: keeps the name shown) and presses Open.
		private void Start(string fileName)
		{
			OnDialog(dialog =>
			{
				// The first editable combo box is taken as the file-name box.
				ComboBox nameBox = dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
				// Records the name the dialog offered, so a test can check which file the settings
				// suggest.
				SeenFileName = nameBox.Text;
				if (fileName != null)
				{
					nameBox.Text = fileName;
				}
				Press(dialog, "Open");
			});
			// The handler is armed first, since the form brings up the dialog modally and would
			// otherwise block.
			Form = new frmMain();
			Form.Show();
		}

		private string Shown(string label)
		{
			return Form.Controls[label].Text;
		}

		private string Number(string word)
		{
			// Requires a space or the end after the word, so "a" does not match "am": in "[2] a
			// [3] am", "a" gives 2.
			Match choice = Regex.Match(Shown("lblChoises"), @"\[(\d+)\] " + Regex.Escape(word) + "( |$)");
			Assert.True(choice.Success, word + " is not among the choices: " + Shown("lblChoises"));
			return choice.Groups[1].Value;
		}

		private string Offered(string sentence)
		{
			// Sorts and joins the numbers of a sentence's words; four words numbered 0 to 3 in any
			// order give "0123".
			return string.Concat(sentence.Split(' ').Select(Number).OrderBy(n => n));
		}

		private void Enter(string text)
		{
			Form.Controls["txtSel"].Text = text;
			((Button)Form.Controls["btnCommit"]).PerformClick();
			// Every commit clears the entry box, whether it was right, wrong or ignored.
			Assert.Equal("", Shown("txtSel"));
		}

		private void Answer(string sentence)
		{
			foreach (string word in sentence.Split(' '))
			{
				// Looked up again for each word, because used words leave lblChoises.
				Enter(Number(word));
			}
		}

		[Fact]
		public void StartShowsTheChosenFilesFirstQuestionAndTheNextStartOffersThatFile()
		{
			string path = WriteQuestions("私はペンを持っています。\r\nI have a pen\r\nこれは本です。\r\nThis is a book\r\n\r\n");
			Start(path);
			Assert.Equal("英語学習ソフトβ版 [" + path + "]", Form.Text);
			Assert.Equal("1 / 2", Shown("lblNowQ"));
			Assert.Equal("私はペンを持っています。", Shown("lblQuestion"));
			Assert.Equal("0123", Offered("I have a pen"));
			Form.Dispose();

			// Reload reads back what this run stored, so the next dialog offers its file.
			MySettingsProperty.Settings.Reload();
			Start(null);
			Assert.Equal("q.el", SeenFileName);
			Assert.Equal("英語学習ソフトβ版 [" + path + "]", Form.Text);
		}

		[Fact]
		public void CancelEndsTheProgramAndExitSavesTheSettings()
		{
			MySettingsProperty.Settings.DefaultFileName = "unsaved.el";
			OnDialog(dialog => Press(dialog, "Cancel"));
			// Blocks until the cancelled dialog ends the program; Reload then shows the name set
			// above was saved on exit.
			MyApplication.Main(new string[0]);
			Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Visible);
			MySettingsProperty.Settings.Reload();
			Assert.Equal("unsaved.el", MySettingsProperty.Settings.DefaultFileName);
		}

		[Fact]
		public void RightWordsAreAppendedWrongOnesMarkedAndOthersIgnored()
		{
			Start(WriteQuestions("私は男です。\r\nI am a man\r\n"));
			string i = Number("I");
			Enter(i);
			Assert.Equal("【○】", Shown("lblResult"));
			Assert.Equal("I ", Shown("lblAnswer"));
			Assert.DoesNotContain("] I ", Shown("lblChoises") + " ");
			string choices = Shown("lblChoises");

			// Text, 4 (past the four choices), a negative number and the used word's number change
			// nothing.
			foreach (string ignored in new[] { "x", "4", "-1", i })
			{
				Enter(ignored);
				Assert.Equal("【○】", Shown("lblResult"));
				Assert.Equal("I ", Shown("lblAnswer"));
				Assert.Equal(choices, Shown("lblChoises"));
			}

			// "man" is out of place, and "a" only begins the next word, "am"
			foreach (string wrong in new[] { "man", "a" })
			{
				Enter(Number(wrong));
				Assert.Equal("【間違い】", Shown("lblResult"));
				Assert.Equal("I ", Shown("lblAnswer"));
				Assert.Equal(choices, Shown("lblChoises"));
			}
		}

		[Fact]
		public void AFinishedQuestionMovesOnAndTheLastEndsTheRoundWithItsScore()
		{
			Start(WriteQuestions("問題1\r\nHello world\r\n問題2\r\nGood morning\r\n"));
			Answer("Hello world");
			Assert.Equal("2 / 2", Shown("lblNowQ"));
			Assert.Equal("問題2", Shown("lblQuestion"));
			// One mistake here leaves the round with one of two right.
			Enter(Number("morning"));

			// Armed before the last word, whose entry shows the modal score box.
			OnMessageBox();
			Answer("Good morning");
			Assert.Equal("全部終わったよ 2問中1問正解", Message);
			Assert.Equal("1 / 2", Shown("lblNowQ"));
			Assert.Equal("問題1", Shown("lblQuestion"));

			OnMessageBox();
			Answer("Hello world");
			Answer("Good morning");
			Assert.Equal("全部終わったよ 全問正解!!!!!!!", Message);
		}

		[Fact]
		public void SpeechIsSavedAndASpokenAnswerMovesOn()
		{
			Start(WriteQuestions("問題1\r\nHello world\r\n問題2\r\nGood morning\r\n"));
			CheckBox speech = (CheckBox)Form.Controls["cbSpeech"];
			// The box stores DefaultSpeech at once, as Reload reading true shows.
			speech.Checked = true;
			MySettingsProperty.Settings.Reload();
			Assert.True(MySettingsProperty.Settings.DefaultSpeech);

			Answer("Hello world");
			Assert.Equal("2 / 2", Shown("lblNowQ"));

			// Unchecked again, since the settings carry over to later tests.
			speech.Checked = false;
		}

		[Fact]
		public void ReloadOffersTheCurrentQuestionAgain()
		{
			Start(WriteQuestions("問題1\r\nHello world\r\n問題2\r\nI have a pen\r\n"));
			Answer("Hello world");
			Enter(Number("I"));
			((Button)Form.Controls["btnReload"]).PerformClick();
			Assert.Equal("2 / 2", Shown("lblNowQ"));
			Assert.Equal("問題2", Shown("lblQuestion"));
			Assert.Equal("", Shown("lblAnswer"));
			Assert.Equal("0123", Offered("I have a pen"));
		}
	}
}
