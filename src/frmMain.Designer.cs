using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using EL.My;
using Microsoft.VisualBasic.CompilerServices;

namespace EL
{
	[DesignerGenerated()]
	public partial class frmMain : System.Windows.Forms.Form
	{
		private IContainer components;

		private System.Windows.Forms.CheckBox _cbSpeech;

		private System.Windows.Forms.Label _lblResult;

		private System.Windows.Forms.Button _btnCommit;

		private System.Windows.Forms.TextBox _txtSel;

		private System.Windows.Forms.Label _lblChoises;

		private System.Windows.Forms.Label _Label3;

		private System.Windows.Forms.Label _lblAnswer;

		private System.Windows.Forms.Label _Label4;

		private System.Windows.Forms.Label _lblQuestion;

		private System.Windows.Forms.Label _Label1;

		private System.Windows.Forms.Label _lblNowQ;

		private System.Windows.Forms.Button _btnReload;

		internal virtual System.Windows.Forms.CheckBox cbSpeech
		{
			[DebuggerNonUserCode]
			get
			{
				return _cbSpeech;
			}
			[DebuggerNonUserCode]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = cbSpeech_CheckedChanged;
				if (_cbSpeech != null)
				{
					_cbSpeech.CheckedChanged -= obj;
				}
				_cbSpeech = value;
				if (_cbSpeech != null)
				{
					_cbSpeech.CheckedChanged += obj;
				}
			}
		}

		internal virtual System.Windows.Forms.Label lblResult
		{
			[DebuggerNonUserCode]
			get
			{
				return _lblResult;
			}
			[DebuggerNonUserCode]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblResult = value;
			}
		}

		internal virtual System.Windows.Forms.Button btnCommit
		{
			[DebuggerNonUserCode]
			get
			{
				return _btnCommit;
			}
			[DebuggerNonUserCode]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = btnCommit_Click;
				if (_btnCommit != null)
				{
					_btnCommit.Click -= obj;
				}
				_btnCommit = value;
				if (_btnCommit != null)
				{
					_btnCommit.Click += obj;
				}
			}
		}

		internal virtual System.Windows.Forms.TextBox txtSel
		{
			[DebuggerNonUserCode]
			get
			{
				return _txtSel;
			}
			[DebuggerNonUserCode]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtSel = value;
			}
		}

		internal virtual System.Windows.Forms.Label lblChoises
		{
			[DebuggerNonUserCode]
			get
			{
				return _lblChoises;
			}
			[DebuggerNonUserCode]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblChoises = value;
			}
		}

		internal virtual System.Windows.Forms.Label Label3
		{
			[DebuggerNonUserCode]
			get
			{
				return _Label3;
			}
			[DebuggerNonUserCode]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label3 = value;
			}
		}

		internal virtual System.Windows.Forms.Label lblAnswer
		{
			[DebuggerNonUserCode]
			get
			{
				return _lblAnswer;
			}
			[DebuggerNonUserCode]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblAnswer = value;
			}
		}

		internal virtual System.Windows.Forms.Label Label4
		{
			[DebuggerNonUserCode]
			get
			{
				return _Label4;
			}
			[DebuggerNonUserCode]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label4 = value;
			}
		}

		internal virtual System.Windows.Forms.Label lblQuestion
		{
			[DebuggerNonUserCode]
			get
			{
				return _lblQuestion;
			}
			[DebuggerNonUserCode]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblQuestion = value;
			}
		}

		internal virtual System.Windows.Forms.Label Label1
		{
			[DebuggerNonUserCode]
			get
			{
				return _Label1;
			}
			[DebuggerNonUserCode]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label1 = value;
			}
		}

		internal virtual System.Windows.Forms.Label lblNowQ
		{
			[DebuggerNonUserCode]
			get
			{
				return _lblNowQ;
			}
			[DebuggerNonUserCode]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblNowQ = value;
			}
		}

		internal virtual System.Windows.Forms.Button btnReload
		{
			[DebuggerNonUserCode]
			get
			{
				return _btnReload;
			}
			[DebuggerNonUserCode]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = btnReload_Click;
				if (_btnReload != null)
				{
					_btnReload.Click -= obj;
				}
				_btnReload = value;
				if (_btnReload != null)
				{
					_btnReload.Click += obj;
				}
			}
		}

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.cbSpeech = new System.Windows.Forms.CheckBox();
			this.lblResult = new System.Windows.Forms.Label();
			this.btnCommit = new System.Windows.Forms.Button();
			this.txtSel = new System.Windows.Forms.TextBox();
			this.lblChoises = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.lblAnswer = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.lblQuestion = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.lblNowQ = new System.Windows.Forms.Label();
			this.btnReload = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			//cbSpeech
			//
			this.cbSpeech.AutoSize = true;
			this.cbSpeech.Font = new System.Drawing.Font("メイリオ", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(128));
			this.cbSpeech.Location = new System.Drawing.Point(655, 7);
			this.cbSpeech.Name = ("cbSpeech");
			this.cbSpeech.Size = new System.Drawing.Size(117, 35);
			this.cbSpeech.TabIndex = 22;
			this.cbSpeech.Text = ("しゃべる");
			this.cbSpeech.UseVisualStyleBackColor = true;
			//
			//lblResult
			//
			this.lblResult.Font = new System.Drawing.Font("メイリオ", 15.75f);
			this.lblResult.Location = new System.Drawing.Point(272, 7);
			this.lblResult.Name = ("lblResult");
			this.lblResult.Size = new System.Drawing.Size(182, 33);
			this.lblResult.TabIndex = 21;
			this.lblResult.Text = ("【正解】");
			//
			//btnCommit
			//
			this.btnCommit.Font = new System.Drawing.Font("メイリオ", 20.25f);
			this.btnCommit.Location = new System.Drawing.Point(668, 480);
			this.btnCommit.Name = ("btnCommit");
			this.btnCommit.Size = new System.Drawing.Size(104, 70);
			this.btnCommit.TabIndex = 20;
			this.btnCommit.Text = ("入力");
			this.btnCommit.UseVisualStyleBackColor = true;
			//
			//txtSel
			//
			this.txtSel.AccessibleDescription = ("");
			this.txtSel.BackColor = System.Drawing.Color.Yellow;
			this.txtSel.Font = new System.Drawing.Font("メイリオ", 20.25f);
			this.txtSel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.txtSel.ImeMode = ImeMode.Off;
			this.txtSel.Location = new System.Drawing.Point(668, 426);
			this.txtSel.Name = ("txtSel");
			this.txtSel.Size = new System.Drawing.Size(104, 48);
			this.txtSel.TabIndex = 19;
			//
			//lblChoises
			//
			this.lblChoises.BackColor = System.Drawing.Color.White;
			this.lblChoises.BorderStyle = BorderStyle.FixedSingle;
			this.lblChoises.Font = new System.Drawing.Font("メイリオ", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(128));
			this.lblChoises.ForeColor = System.Drawing.Color.Black;
			this.lblChoises.Location = new System.Drawing.Point(12, 426);
			this.lblChoises.Name = ("lblChoises");
			this.lblChoises.Size = new System.Drawing.Size(650, 125);
			this.lblChoises.TabIndex = 18;
			this.lblChoises.Text = ("選択肢");
			//
			//Label3
			//
			this.Label3.Font = new System.Drawing.Font("MS UI Gothic", 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(128));
			this.Label3.ForeColor = System.Drawing.Color.Blue;
			this.Label3.Location = new System.Drawing.Point(9, 408);
			this.Label3.Name = ("Label3");
			this.Label3.Size = new System.Drawing.Size(56, 18);
			this.Label3.TabIndex = 17;
			this.Label3.Text = ("選択肢");
			//
			//lblAnswer
			//
			this.lblAnswer.BackColor = System.Drawing.Color.White;
			this.lblAnswer.BorderStyle = BorderStyle.FixedSingle;
			this.lblAnswer.Font = new System.Drawing.Font("メイリオ", 20.25f);
			this.lblAnswer.ForeColor = System.Drawing.Color.Black;
			this.lblAnswer.Location = new System.Drawing.Point(12, 244);
			this.lblAnswer.Name = ("lblAnswer");
			this.lblAnswer.Size = new System.Drawing.Size(760, 155);
			this.lblAnswer.TabIndex = 16;
			this.lblAnswer.Text = ("回答");
			//
			//Label4
			//
			this.Label4.Font = new System.Drawing.Font("MS UI Gothic", 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(128));
			this.Label4.ForeColor = System.Drawing.Color.Blue;
			this.Label4.Location = new System.Drawing.Point(9, 226);
			this.Label4.Name = ("Label4");
			this.Label4.Size = new System.Drawing.Size(56, 18);
			this.Label4.TabIndex = 15;
			this.Label4.Text = ("回答");
			//
			//lblQuestion
			//
			this.lblQuestion.BackColor = System.Drawing.Color.LemonChiffon;
			this.lblQuestion.BorderStyle = BorderStyle.FixedSingle;
			this.lblQuestion.Font = new System.Drawing.Font("メイリオ", 20.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(128));
			this.lblQuestion.ForeColor = System.Drawing.Color.Black;
			this.lblQuestion.Location = new System.Drawing.Point(12, 66);
			this.lblQuestion.Name = ("lblQuestion");
			this.lblQuestion.Size = new System.Drawing.Size(760, 155);
			this.lblQuestion.TabIndex = 14;
			this.lblQuestion.Text = ("問題文");
			//
			//Label1
			//
			this.Label1.Font = new System.Drawing.Font("MS UI Gothic", 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(128));
			this.Label1.ForeColor = System.Drawing.Color.Blue;
			this.Label1.Location = new System.Drawing.Point(12, 48);
			this.Label1.Name = ("Label1");
			this.Label1.Size = new System.Drawing.Size(56, 18);
			this.Label1.TabIndex = 13;
			this.Label1.Text = ("問題");
			//
			//lblNowQ
			//
			this.lblNowQ.Font = new System.Drawing.Font("メイリオ", 15.75f);
			this.lblNowQ.Location = new System.Drawing.Point(6, 9);
			this.lblNowQ.Name = ("lblNowQ");
			this.lblNowQ.Size = new System.Drawing.Size(187, 33);
			this.lblNowQ.TabIndex = 12;
			this.lblNowQ.Text = ("第○門 ／ 全○門中");
			//
			//btnReload
			//
			this.btnReload.Location = new System.Drawing.Point(582, 7);
			this.btnReload.Name = ("btnReload");
			this.btnReload.Size = new System.Drawing.Size(67, 31);
			this.btnReload.TabIndex = 23;
			this.btnReload.Text = ("再読込");
			this.btnReload.UseVisualStyleBackColor = true;
			//
			//frmMain
			//
			this.AcceptButton = this.btnCommit;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 12);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(784, 562);
			this.Controls.Add(this.btnReload);
			this.Controls.Add(this.cbSpeech);
			this.Controls.Add(this.lblResult);
			this.Controls.Add(this.btnCommit);
			this.Controls.Add(this.txtSel);
			this.Controls.Add(this.lblChoises);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.lblAnswer);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.lblQuestion);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.lblNowQ);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon) resources.GetObject("$this.Icon"));
			this.MaximizeBox = false;
			this.Name = ("frmMain");
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
