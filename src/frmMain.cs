/*
 * Loads a question file picked at startup and runs a word-ordering drill on it. Non-blank lines
 * alternate question then answer; each answer is split on spaces into shuffled, numbered choices,
 * and the user types choice numbers to rebuild it word by word. frmMain_Load fills Questions,
 * Answers and Results and sets NumQ, then DisplayQuestion resets _Choises and _UsedChoises for
 * nowQ. btnCommit_Click checks each pick, records misses in Results, and moves to the next
 * question or, after the last one, shows the score and starts over.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EL.My;
using Microsoft.VisualBasic;

namespace EL
{
	public partial class frmMain
	{
		/// <summary>
		/// Highest question index rather than the count: three questions give NumQ = 2.
		/// </summary>
		int NumQ;

		string[] Questions;

		string[] Answers;

		int[] Results;

		string[] _Choises;

		int[] _UsedChoises;

		int nowQ;

		public frmMain()
		{
			Load += new EventHandler(frmMain_Load);
			NumQ = 0;
			nowQ = 0;
			InitializeComponent();
		}

		private void frmMain_Load(object sender, EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.FileName = MySettingsProperty.Settings.DefaultFileName;
			dlg.InitialDirectory = MySettingsProperty.Settings.DefaultDirectory;
			dlg.Filter = "ELファイル(*.el)|*.el";
			dlg.Title = "問題ファイルを選択してください";
			dlg.RestoreDirectory = true;

			if (dlg.ShowDialog() == DialogResult.OK)
			{
				Encoding sjis = Encoding.GetEncoding("shift_jis");
				string[] Lines = System.IO.File.ReadAllLines(dlg.FileName, sjis);
				// Starts at -1 so the first question line raises it to index 0; blank lines are
				// skipped and do not count toward the question/answer alternation.
				NumQ = -1;
				int count = 0;
				for (int index = 0; index < Lines.Length; index++)
				{
					if (Lines[index].Length > 0)
					{
						if (count++ % 2 == 0)
						{
							NumQ = NumQ + 1;
							Array.Resize(ref Questions, NumQ + 1);
							Questions[NumQ] = Lines[index].Trim();
						}
						else
						{
							Array.Resize(ref Answers, NumQ + 1);
							Answers[NumQ] = Lines[index].Trim();
						}
					}
				}
				// One entry per question; a nonzero entry marks a question with at least one wrong
				// pick.
				Results = new int[NumQ + 1];
				MySettingsProperty.Settings.DefaultFileName = dlg.SafeFileName;
				MySettingsProperty.Settings.DefaultDirectory = System.IO.Path.GetDirectoryName(dlg.FileName);
				MySettingsProperty.Settings.Save();
				this.Text = "英語学習ソフトβ版 [" + dlg.FileName + "]";
				dlg.Dispose();
			}
			else
			{
				dlg.Dispose();
				Close();
				return;
			}

			lblQuestion.Text = "";
			lblChoises.Text = "";
			lblAnswer.Text = "";
			lblNowQ.Text = "";
			lblResult.Text = "";

			cbSpeech.Checked = MySettingsProperty.Settings.DefaultSpeech;

			nowQ = 0;
			DisplayQuestion(nowQ);

		}

		private void btnStart_Click(object sender, EventArgs e)
		{
		}

		private void btnCommit_Click(object sender, EventArgs e)
		{
			try
			{
				int n;
				if (!int.TryParse(txtSel.Text, out n))
				{
					return;
				}

				// Out-of-range numbers and choices already placed are ignored without a message.
				if (n < 0 || n > _Choises.Length - 1)
				{
					return;
				}

				if (_UsedChoises[n] == 1)
				{
					return;
				}

				string ans = lblAnswer.Text + _Choises[n];

				if ((Answers[nowQ] + " ").Substring(0, ans.Length + 1) == ans + " ")
				{
					lblResult.Text = "【○】";
					lblAnswer.Text = lblAnswer.Text + _Choises[n] + " ";
					_UsedChoises[n] = 1;
					ChoisesDisplay(_Choises, _UsedChoises);
				}
				else
				{
					lblResult.Text = "【間違い】";
					// The wrong choice stays unused, so the question can still be finished, but it
					// still counts as missed.
					Results[nowQ] = 1;
					return;
				}

				bool allUsed = true;
				for (int index = 0; index < _UsedChoises.Length; index++)
				{
					if (_UsedChoises[index] == 0)
					{
						allUsed = false;
						break;
					}
				}

				if (allUsed)
				{
					// Lets the updated labels repaint before Speak blocks the UI thread.
					System.Windows.Forms.Application.DoEvents();
					if (cbSpeech.Checked)
					{
						using (var voice = new System.Speech.Synthesis.SpeechSynthesizer())
						{
							voice.SetOutputToDefaultAudioDevice();
							voice.Rate = -2;
							voice.Speak(Answers[nowQ]);
						}
					}
					if (nowQ == NumQ)
					{
						int count = 0;
						// Counts missed questions; for example NumQ = 4 with one miss shows 5
						// questions and 4 correct.
						for (int index = 0; index <= NumQ; index++)
						{
							if (Results[index] != 0)
								count += 1;
						}
						string str = "";
						if (count == 0)
							str = "全問正解!!!!!!!";
						else
							str = (NumQ + 1) + "問中" + (NumQ + 1 - count) + "問正解";
						System.Windows.Forms.MessageBox.Show("全部終わったよ " + str);
						nowQ = 0;
						Results = new int[NumQ + 1];
						DisplayQuestion(nowQ);
					}
					else
					{
						nowQ += 1;
						DisplayQuestion(nowQ);
					}
				}
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
			finally
			{
				// Clears the input on every path, including the early returns.
				txtSel.Text = "";
			}
		}

		private void DisplayQuestion(int QNO)
		{
			var parts = Answers[QNO].Split(' ');
			// A fresh Guid per word serves as a random sort key, so each display gives a new
			// order.
			_Choises = parts.OrderBy(i => Guid.NewGuid()).ToArray();
			_UsedChoises = new int[_Choises.Length];
			lblQuestion.Text = Questions[QNO];
			lblAnswer.Text = "";
			ChoisesDisplay(_Choises, _UsedChoises);
			lblNowQ.Text = (QNO + 1) + " / " + (NumQ + 1);
			this.ActiveControl = txtSel;
		}

		private void ChoisesDisplay(string[] words, int[] used)
		{
			string txt = "";
			for (int index = 0; index < words.Length; index++)
			{
				string w = "[" + index + "] " + words[index];
				if (used[index] == 0)
					txt += w;
				else
				{
					// A used choice becomes blanks of the same length, so the text keeps its
					// character count.
					txt += Strings.Space(w.Length);
				}
				if (index != words.Length - 1)
					txt += "     ";
			}
			lblChoises.Text = txt;
		}

		private void cbSpeech_CheckedChanged(object sender, EventArgs e)
		{
			MySettingsProperty.Settings.DefaultSpeech = cbSpeech.Checked;
			MySettingsProperty.Settings.Save();
		}

		private void btnReload_Click(object sender, EventArgs e)
		{
			// Reshuffles the current question and clears the partial answer; its Results entry is
			// kept.
			DisplayQuestion(nowQ);
		}
	}
}
