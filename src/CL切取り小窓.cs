/*
 * Shows a resizable frame whose inner panel's colour is the form's TransparencyKey, so the drawing
 * beneath shows through while the user moves and sizes it. Pressing 切取り turns the panel's screen
 * rectangle into a region relative to the caller's 描画位置, stores it in 主制御.切取区画 and raises 切取り釦押下.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Shogi3
{
	/// <summary>
	/// 切取り小窓です（描画の上で動かし大きさを変えた枠の内側を切り取る）
	/// </summary>
	public class CL切取り小窓 : Form
	{
		public static CL切取り小窓 GetInstance(CL主画面 呼出し元)
		{
			if (切取り小窓 == null)
			{
				切取り小窓 = new CL切取り小窓();
			}
			切取り小窓.初期設定(呼出し元);
			return 切取り小窓;
		}

		private static CL切取り小窓 切取り小窓 { get; set; }
		/// <summary>
		/// 呼出し元です（描画位置を参照する）
		/// </summary>
		private CL主画面 呼出し元 { get; set; }
		/// <summary>
		/// 主制御です（切取区画を更新する）
		/// </summary>
		private CL主制御 主制御 { get; set; }

		public event 切取り釦押下EventHandler 切取り釦押下;

		private CL切取り小窓()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 描画位置に枠の色で開きます
		/// </summary>
		private void CL切取り小窓_Load(object sender, EventArgs e)
		{
			this.BackColor = 主制御.基本環境.切取り枠背景色;
			this.釦板.BackColor = 主制御.基本環境.切取り枠背景色;
			切取り小窓.Location = 呼出し元.描画位置;
		}

		private void 初期設定(CL主画面 呼出し元)
		{
			this.呼出し元 = 呼出し元;
			主制御 = 呼出し元.主制御;
		}

		private void 閉る釦_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// 枠の内側を描画位置からの区画にして、切取りを知らせます
		/// </summary>
		private void 切取り釦_Click(object sender, EventArgs e)
		{
			Rectangle s_内側 = 切取り域.RectangleToScreen(切取り域.ClientRectangle);
			Point s_原点 = 呼出し元.描画位置;
			// For example, an inner panel at screen (300,220) of size 200x150 with 描画位置 (250,180)
			// gives the region (50,40,200,150).
			主制御.切取区画 = new Rectangle(s_内側.X - s_原点.X, s_内側.Y - s_原点.Y, s_内側.Width, s_内側.Height);
			切取り釦押下(this, new EventArgs());
		}

	//  デザイナ
	//-------------------------------

		private void InitializeComponent()
		{
			this.釦板 = new Panel();
			this.切取り釦 = new Button();
			this.閉る釦 = new Button();
			this.切取り域 = new Panel();
			this.釦板.SuspendLayout();
			this.SuspendLayout();
			// 
			// 釦板
			// 
			this.釦板.Controls.Add(this.切取り釦);
			this.釦板.Controls.Add(this.閉る釦);
			this.釦板.Dock = DockStyle.Top;
			this.釦板.Name = "釦板";
			this.釦板.Size = new Size(200, 30);
			// 
			// 切取り釦
			// 
			this.切取り釦.Location = new Point(4, 3);
			this.切取り釦.Name = "切取り釦";
			this.切取り釦.Size = new Size(60, 23);
			this.切取り釦.Text = "切取り";
			this.切取り釦.UseVisualStyleBackColor = true;
			this.切取り釦.Click += new EventHandler(this.切取り釦_Click);
			// 
			// 閉る釦
			// 
			this.閉る釦.Location = new Point(70, 3);
			this.閉る釦.Name = "閉る釦";
			this.閉る釦.Size = new Size(60, 23);
			this.閉る釦.Text = "閉じる";
			this.閉る釦.UseVisualStyleBackColor = true;
			this.閉る釦.Click += new EventHandler(this.閉る釦_Click);
			// 
			// 切取り域（透過色で内側を透かす）
			// 
			this.切取り域.BackColor = Color.FromArgb(254, 255, 254);
			this.切取り域.Dock = DockStyle.Fill;
			this.切取り域.Name = "切取り域";
			// 
			// CL切取り小窓
			// 
			this.ClientSize = new Size(240, 200);
			this.Controls.Add(this.切取り域);
			this.Controls.Add(this.釦板);
			this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CL切取り小窓";
			this.Padding = new Padding(4);
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "切取り";
			this.TransparencyKey = this.切取り域.BackColor;
			this.Load += new EventHandler(this.CL切取り小窓_Load);
			this.釦板.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private Panel 釦板;
		private Button 切取り釦;
		private Button 閉る釦;
		private Panel 切取り域;
	}
}
