/*
 * Keeps a single shared tool window that copies the current 作品's text fields and note lines into
 * text boxes and writes them back on 適用. GetInstance creates it once and rebinds it to the caller
 * and its 主制御 on every call. 環境設定 then fills the boxes, and 適用釦_Click stores them into the same 作品
 * and raises 表示環境変更 so the caller can redraw.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Shogi3
{
	/// <summary>
	/// 修正小窓です（作品のテキスト、注釈を修正する。設定ではないので保存はない）
	/// </summary>
	public class CL修正小窓 : Form
	{
		public static CL修正小窓 GetInstance(CL主画面 呼出し元)
		{
			if (修正小窓 == null)
			{
				修正小窓 = new CL修正小窓();
			}
			修正小窓.初期設定(呼出し元);
			return 修正小窓;
		}

		private static CL修正小窓 修正小窓 { get; set; }
		/// <summary>
		/// 呼出し元です（小窓が参照する）
		/// </summary>
		private CL主画面 呼出し元 { get; set; }
		/// <summary>
		/// 主制御です（小窓が更新する）
		/// </summary>
		private CL主制御 主制御 { get; set; }

		public event 表示環境変更EventHandler 表示環境変更;

		private CL修正小窓()
		{
			InitializeComponent();
		}

		private void CL修正小窓_Load(object sender, EventArgs e)
		{
			// Puts the window just right of the caller, clamped to the primary screen's working
			// area. For example, a caller right edge of 1900, a working area right of 1920 and a
			// width of 400 give min(1900, 1520) = 1520.
			int s_左 = Math.Min(this.呼出し元.Left + this.呼出し元.Width, Screen.PrimaryScreen.WorkingArea.Right - this.Width);
			修正小窓.Location = new Point(s_左, 呼出し元.Top + SystemInformation.CaptionHeight);
		}

		private void 初期設定(CL主画面 呼出し元)
		{
			this.呼出し元 = 呼出し元;
			主制御 = 呼出し元.主制御;
		}

		/// <summary>
		/// 表示中の作品を欄に写します
		/// </summary>
		public void 環境設定()
		{
			// Both this and 適用釦_Click index 作品列 by the 作品番号 current at the moment of the call.
			CL作品 s_作品 = 主制御.作品列[主制御.作品番号];
			タイトル書.Text = s_作品.タイトル;
			ルール条件手数書.Text = s_作品.ルール条件手数;
			攻方持駒書.Text = s_作品.攻方持駒;
			受方持駒書.Text = s_作品.受方持駒;
			注釈書.Lines = s_作品.注釈行;
		}

		private void 閉る釦_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// 欄の内容を作品に戻して再描画させます
		/// </summary>
		private void 適用釦_Click(object sender, EventArgs e)
		{
			CL作品 s_作品 = 主制御.作品列[主制御.作品番号];
			s_作品.タイトル = タイトル書.Text;
			s_作品.ルール条件手数 = ルール条件手数書.Text;
			s_作品.攻方持駒 = 攻方持駒書.Text;
			s_作品.受方持駒 = 受方持駒書.Text;
			s_作品.注釈行 = 注釈書.Lines;
			// A handler must be attached before applying, since the event is invoked directly.
			表示環境変更(this, new EventArgs());
		}

	//  デザイナ
	//-------------------------------

		private void InitializeComponent()
		{
			this.修正小窓格 = new TableLayoutPanel();
			this.タイトル書 = new TextBox();
			this.ルール条件手数書 = new TextBox();
			this.攻方持駒書 = new TextBox();
			this.受方持駒書 = new TextBox();
			this.注釈書 = new TextBox();
			this.釦板 = new Panel();
			this.適用釦 = new Button();
			this.閉る釦 = new Button();
			this.修正小窓格.SuspendLayout();
			this.釦板.SuspendLayout();
			this.SuspendLayout();
			// 
			// 修正小窓格
			// 
			this.修正小窓格.ColumnCount = 2;
			this.修正小窓格.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
			this.修正小窓格.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.修正小窓格.Dock = DockStyle.Fill;
			this.修正小窓格.Name = "修正小窓格";
			this.修正小窓格.Padding = new Padding(6);
			this.修正小窓格.RowCount = 6;
			this.修正小窓格.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
			this.修正小窓格.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
			this.修正小窓格.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
			this.修正小窓格.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
			this.修正小窓格.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.修正小窓格.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
			this.修正小窓格.Controls.Add(new Label { Text = "タイトル", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
			this.修正小窓格.Controls.Add(this.タイトル書, 1, 0);
			this.修正小窓格.Controls.Add(new Label { Text = "ルール条件手数", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
			this.修正小窓格.Controls.Add(this.ルール条件手数書, 1, 1);
			this.修正小窓格.Controls.Add(new Label { Text = "攻方持駒", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 2);
			this.修正小窓格.Controls.Add(this.攻方持駒書, 1, 2);
			this.修正小窓格.Controls.Add(new Label { Text = "受方持駒", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 3);
			this.修正小窓格.Controls.Add(this.受方持駒書, 1, 3);
			this.修正小窓格.Controls.Add(new Label { Text = "注釈", AutoSize = true, Anchor = AnchorStyles.Left | AnchorStyles.Top }, 0, 4);
			this.修正小窓格.Controls.Add(this.注釈書, 1, 4);
			this.修正小窓格.Controls.Add(this.釦板, 1, 5);
			// 
			// 各書
			// 
			foreach (var 書 in new[] { this.タイトル書, this.ルール条件手数書, this.攻方持駒書, this.受方持駒書, this.注釈書 })
			{
				書.Anchor = AnchorStyles.Left | AnchorStyles.Right;
				書.BorderStyle = BorderStyle.FixedSingle;
			}
			this.タイトル書.Name = "タイトル書";
			this.ルール条件手数書.Name = "ルール条件手数書";
			this.攻方持駒書.Name = "攻方持駒書";
			this.受方持駒書.Name = "受方持駒書";
			this.注釈書.Name = "注釈書";
			this.注釈書.Dock = DockStyle.Fill;
			this.注釈書.Multiline = true;
			this.注釈書.ScrollBars = ScrollBars.Both;
			this.注釈書.WordWrap = false;
			// 
			// 釦板
			// 
			this.釦板.Controls.Add(this.適用釦);
			this.釦板.Controls.Add(this.閉る釦);
			this.釦板.Dock = DockStyle.Fill;
			this.釦板.Name = "釦板";
			// 
			// 適用釦
			// 
			this.適用釦.Location = new Point(162, 8);
			this.適用釦.Name = "適用釦";
			this.適用釦.Size = new Size(60, 23);
			this.適用釦.Text = "適用";
			this.適用釦.UseVisualStyleBackColor = true;
			this.適用釦.Click += new EventHandler(this.適用釦_Click);
			// 
			// 閉る釦
			// 
			this.閉る釦.Location = new Point(84, 8);
			this.閉る釦.Name = "閉る釦";
			this.閉る釦.Size = new Size(60, 23);
			this.閉る釦.Text = "閉じる";
			this.閉る釦.UseVisualStyleBackColor = true;
			this.閉る釦.Click += new EventHandler(this.閉る釦_Click);
			// 
			// CL修正小窓
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(400, 360);
			this.Controls.Add(this.修正小窓格);
			this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CL修正小窓";
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "テキスト、注釈の修正";
			this.Load += new EventHandler(this.CL修正小窓_Load);
			this.修正小窓格.ResumeLayout(false);
			this.修正小窓格.PerformLayout();
			this.釦板.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private TableLayoutPanel 修正小窓格;
		private TextBox タイトル書;
		private TextBox ルール条件手数書;
		private TextBox 攻方持駒書;
		private TextBox 受方持駒書;
		private TextBox 注釈書;
		private Panel 釦板;
		private Button 適用釦;
		private Button 閉る釦;
	}
}
