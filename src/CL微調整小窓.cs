/*
 * Offers a single shared tool window of one-decimal fields, one per listed float property of 基本環境,
 * built by CL間隔小窓.値欄作成. 環境設定 reads each property by reflection into its field. 適用 passes the field
 * values to 微調整値反映, rebuilds 従属環境 from 基本環境 and raises 表示環境変更. Saving applies first, writes the
 * listed items to the settings file against 元基本環境, then replaces 元基本環境 with a copy of the current
 * environment.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Shogi3
{
	/// <summary>
	/// 微調整小窓です（表示を微調整する）
	/// </summary>
	public class CL微調整小窓 : Form
	{
		public static CL微調整小窓 GetInstance(CL主画面 呼出し元)
		{
			if (微調整小窓 == null)
			{
				微調整小窓 = new CL微調整小窓();
			}
			微調整小窓.初期設定(呼出し元);
			return 微調整小窓;
		}

		private static CL微調整小窓 微調整小窓 { get; set; }
		/// <summary>
		/// 書込み対象リストです（欄もこの順に並べる）
		/// </summary>
		private static readonly List<string> 書込み対象リスト = new List<string> {
			"枡巾微調", "枡高微調", "攻盤駒微調横", "攻盤駒微調竪", "受盤駒微調横", "受盤駒微調竪",
			"中盤駒微調横", "中盤駒微調竪", "タイトル微調横", "ルール微調横", "持駒札微調横", "持駒微調横",
			"注釈微調横", "筋字微調横", "筋字微調竪", "段字微調横", "段字微調竪" };
		private CL主画面 呼出し元 { get; set; }
		private CL主制御 主制御 { get; set; }
		/// <summary>
		/// 項目名から値欄を引きます
		/// </summary>
		private Dictionary<string, NumericUpDown> 値欄 { get; set; }

		public event 表示環境変更EventHandler 表示環境変更;

		private CL微調整小窓()
		{
			値欄 = CL間隔小窓.値欄作成(this, 書込み対象リスト, 1, this.閉る釦_Click, this.保存釦_Click, this.適用釦_Click);
			this.Text = "微調整";
			this.Load += new EventHandler(this.CL微調整小窓_Load);
		}

		private void CL微調整小窓_Load(object sender, EventArgs e)
		{
			int s_左 = Math.Min(this.呼出し元.Left + this.呼出し元.Width, Screen.PrimaryScreen.WorkingArea.Right - this.Width);
			微調整小窓.Location = new Point(s_左, 呼出し元.Top + SystemInformation.CaptionHeight);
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
				// Each name must be a float property; the casts unbox the float, then convert it.
				// A value outside ±999 would make NumericUpDown throw.
				値欄[項目].Value = (decimal)(float)typeof(CL基本環境).GetProperty(項目).GetValue(主制御.基本環境, null);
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
			主制御.基本環境.微調整値反映(書込み対象リスト.ToDictionary(項目 => 項目, 項目 => (float)値欄[項目].Value));
			主制御.従属環境.初期設定(主制御.基本環境);
			表示環境変更(this, new EventArgs());
		}
	}
}
