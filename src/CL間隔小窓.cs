/*
 * Offers a single shared tool window of whole-number fields for the listed spacing properties of
 * 基本環境. It also supplies 値欄作成, which the fine-adjust window reuses. 環境設定 reads each int property
 * by reflection into its field. 適用 writes the fields back by reflection, rebuilds 従属環境 and raises
 * 表示環境変更. Saving applies first, writes the listed items to the settings file against 元基本環境, then
 * replaces 元基本環境 with a copy.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Shogi3
{
	/// <summary>
	/// 間隔小窓です（行間等を設定・変更する）
	/// </summary>
	public class CL間隔小窓 : Form
	{
		public static CL間隔小窓 GetInstance(CL主画面 呼出し元)
		{
			if (間隔小窓 == null)
			{
				間隔小窓 = new CL間隔小窓();
			}
			間隔小窓.初期設定(呼出し元);
			return 間隔小窓;
		}

		private static CL間隔小窓 間隔小窓 { get; set; }
		/// <summary>
		/// 書込み対象リストです（欄もこの順に並べる）
		/// </summary>
		private static readonly List<string> 書込み対象リスト = new List<string> {
			"最上段行間", "タイトル下行間", "ルール下行間", "受持駒下行間", "攻持駒上行間",
			"攻持駒下行間", "注釈上行間", "盤面左側間", "盤面右側間" };
		private CL主画面 呼出し元 { get; set; }
		private CL主制御 主制御 { get; set; }
		/// <summary>
		/// 項目名から値欄を引きます
		/// </summary>
		private Dictionary<string, NumericUpDown> 値欄 { get; set; }

		public event 表示環境変更EventHandler 表示環境変更;

		private CL間隔小窓()
		{
			値欄 = 値欄作成(this, 書込み対象リスト, 0, this.閉る釦_Click, this.保存釦_Click, this.適用釦_Click);
			this.Text = "行間等設定";
			this.Load += new EventHandler(this.CL間隔小窓_Load);
		}

		private void CL間隔小窓_Load(object sender, EventArgs e)
		{
			int s_左 = Math.Min(this.呼出し元.Left + this.呼出し元.Width, Screen.PrimaryScreen.WorkingArea.Right - this.Width);
			間隔小窓.Location = new Point(s_左, 呼出し元.Top + SystemInformation.CaptionHeight);
		}

		private void 初期設定(CL主画面 呼出し元)
		{
			this.呼出し元 = 呼出し元;
			主制御 = 呼出し元.主制御;
		}

		public void 環境設定()
		{
			foreach (var 項目 in 書込み対象リスト)
			{
				// Each listed name must be an int property of CL基本環境, or GetProperty returns null
				// and this line throws.
				値欄[項目].Value = (int)typeof(CL基本環境).GetProperty(項目).GetValue(主制御.基本環境, null);
			}
		}

		private void 閉る釦_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void 保存釦_Click(object sender, EventArgs e)
		{
			this.適用();
			主制御.基本環境.設定ファイル書込み(主制御.元基本環境, 書込み対象リスト);
			主制御.元基本環境 = new CL基本環境(主制御.基本環境);
		}

		private void 適用釦_Click(object sender, EventArgs e)
		{
			this.適用();
		}

		private void 適用()
		{
			foreach (var 項目 in 書込み対象リスト)
			{
				typeof(CL基本環境).GetProperty(項目).SetValue(主制御.基本環境, (int)値欄[項目].Value, null);
			}
			// 従属環境 is rebuilt only after every property is set, so it sees all new values
			// together.
			主制御.従属環境.初期設定(主制御.基本環境);
			表示環境変更(this, new EventArgs());
		}

		/// <summary>
		/// 項目ごとに札（項目名辞書の名前）と値欄を並べ、下に釦板（閉じる、保存、適用）を置きます。微調整小窓も使います
		/// </summary>
		internal static Dictionary<string, NumericUpDown> 値欄作成(Form 小窓, List<string> 項目列, int 小数桁, EventHandler 閉る, EventHandler 保存, EventHandler 適用)
		{
			var 欄 = new Dictionary<string, NumericUpDown>();
			var 格 = new TableLayoutPanel { Name = "値格", ColumnCount = 2, Dock = DockStyle.Fill, Padding = new Padding(6) };
			foreach (var 項目 in 項目列)
			{
				// Labels and fields alternate in the two-column grid, so each item fills one row.
				// Each name must be a key of 項目名辞書.
				格.Controls.Add(new Label { Text = CL基本環境.項目名辞書[項目], AutoSize = true, Anchor = AnchorStyles.Left });
				欄[項目] = new NumericUpDown {
					Name = 項目 + "値", DecimalPlaces = 小数桁, Increment = 小数桁 == 0 ? 1m : 0.1m,
					Minimum = -999m, Maximum = 999m, Width = 80 };
				格.Controls.Add(欄[項目]);
			}
			var 釦板 = new Panel { Name = "釦板", Dock = DockStyle.Bottom, Height = 40 };
			var 釦名 = new[] { "閉る釦", "保存釦", "適用釦" };
			var 釦字 = new[] { "閉じる", "保存", "適用" };
			var 処理 = new[] { 閉る, 保存, 適用 };
			for (var i = 0; i < 3; i++)
			{
				// Buttons step 78 pixels apart from x 24, giving 24, 102 and 180.
				var 釦 = new Button { Name = 釦名[i], Text = 釦字[i], Location = new Point(24 + 78 * i, 8), Size = new Size(60, 23), UseVisualStyleBackColor = true };
				釦.Click += 処理[i];
				釦板.Controls.Add(釦);
			}
			小窓.Controls.Add(格);
			小窓.Controls.Add(釦板);
			// Allows 26 pixels per item plus padding and the button strip; for 9 items the height
			// is 9*26+12+40 = 286.
			小窓.ClientSize = new Size(270, 項目列.Count * 26 + 12 + 釦板.Height);
			小窓.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			小窓.MaximizeBox = false;
			小窓.MinimizeBox = false;
			小窓.StartPosition = FormStartPosition.Manual;
			return 欄;
		}
	}
}
