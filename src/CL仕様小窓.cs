/*
 * Keeps one settings window per process that copies display options from the main control object
 * into radio buttons and spin boxes, and writes them back on request. GetInstance binds the window
 * to its caller, and 環境設定 then fills the controls. Apply copies the controls into the display
 * settings, rebuilds the derived environment and raises 表示環境変更. Save applies first and then writes
 * only the keys in 書込み対象リスト.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Shogi3
{
	/// <summary>
	/// 仕様小窓です
	/// </summary>
	public partial class CL仕様小窓 : Form
	{
		public static CL仕様小窓 GetInstance(CL主画面 呼出し元)
		{
			// The window is created on the first call only; later calls reuse it and just rebind
			// the caller.
			if (仕様小窓 == null)
			{
				仕様小窓 = new CL仕様小窓();
			}
			仕様小窓.初期設定(呼出し元);
			// The list is rebuilt on every call, so saving always writes the outer frame width key
			// alone, the one item marked [*] in the title.
			書込み対象リスト = new System.Collections.Generic.List<string>();
			書込み対象リスト.Add("外枠線巾");
			return 仕様小窓;
		}

		private static CL仕様小窓 仕様小窓 { get; set; }
		/// <summary>
		/// 呼出し元です（小窓が参照する）
		/// </summary>
		private CL主画面 呼出し元 { get; set; }
		/// <summary>
		/// 主制御です（小窓が更新する）
		/// </summary>
		private CL主制御 主制御 { get; set; }

		/// <summary>
		/// 書込み対象リストです
		/// </summary>
		private static System.Collections.Generic.List<string> 書込み対象リスト { get; set; }

		/// <summary>
		/// インスタンスを生成するのを止めています。
		/// </summary>
		private CL仕様小窓()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 表示仕様小窓が表示されたときの処理です
		/// </summary>
		private void CL仕様小窓_Load(object sender, EventArgs e)
		{
			// Places the window against the caller's right edge, clamped so it stays on the
			// primary work area. For example, Left 100 and Width 800 give 900; a work area right
			// of 1920 minus width 419 gives 1501; the minimum, 900, is used.
			int 左 = System.Math.Min(this.呼出し元.Left + this.呼出し元.Width, Screen.PrimaryScreen.WorkingArea.Right - this.Width);
			仕様小窓.Location = new System.Drawing.Point(左, 呼出し元.Top + SystemInformation.CaptionHeight);	// 位置を設定
		}

		/// <summary>
		/// 初期設定
		/// </summary>
		private void 初期設定(CL主画面 呼出し元)
		{
			this.呼出し元 = 呼出し元;
			主制御 = 呼出し元.主制御;
			return;
		}

		public void 環境設定()
		{
			タイトル表示有肢.Checked = 主制御.表示仕様.タイトル表示Q;
			タイトル表示無肢.Checked = Util.Not(主制御.表示仕様.タイトル表示Q);

			ルール表示有肢.Checked = 主制御.表示仕様.ルール表示Q;
			ルール表示無肢.Checked = Util.Not(主制御.表示仕様.ルール表示Q);

			攻方持駒表示有肢.Checked = 主制御.表示仕様.攻方持駒表示Q;
			攻方持駒表示無肢.Checked = Util.Not(主制御.表示仕様.攻方持駒表示Q);
			// All three options are cleared first so none stays set from an earlier call; an
			// unknown pattern falls back to 駒ｎ.
			攻方持駒表示駒ｎ肢.Checked = false;
			攻方持駒表示駒駒肢.Checked = false;
			攻方持駒表示駒駒駒肢.Checked = false;
			switch (主制御.表示仕様.攻方持駒面表示様)
			{
				case EN持駒面表示様.駒ｎ:
					攻方持駒表示駒ｎ肢.Checked = true; break;
				case EN持駒面表示様.駒駒:
					攻方持駒表示駒駒肢.Checked = true; break;
				case EN持駒面表示様.駒駒駒:
					攻方持駒表示駒駒駒肢.Checked = true; break;
				default:
					攻方持駒表示駒ｎ肢.Checked = true; break;
			}
			受方持駒表示しない肢.Checked = false;
			受方持駒表示盤面上肢.Checked = false;
			受方持駒表示攻方持駒下肢.Checked = false;
			// This switch has no default, so an unmatched value leaves all three position options
			// unchecked.
			switch (主制御.表示仕様.受方持駒表示様)
			{
				case EN受方持駒表示様.表示しない:
					受方持駒表示しない肢.Checked = true; break;
				case EN受方持駒表示様.盤面上:
					受方持駒表示盤面上肢.Checked = true; break;
				case EN受方持駒表示様.攻方持駒下:
					受方持駒表示攻方持駒下肢.Checked = true; break;
			}
			受方持駒表示駒ｎ肢.Checked = false;
			受方持駒表示駒駒肢.Checked = false;
			受方持駒表示駒駒駒肢.Checked = false;
			switch (主制御.表示仕様.受方持駒面表示様)
			{
				case EN持駒面表示様.駒ｎ:
					受方持駒表示駒ｎ肢.Checked = true; break;
				case EN持駒面表示様.駒駒:
					受方持駒表示駒駒肢.Checked = true; break;
				case EN持駒面表示様.駒駒駒:
					受方持駒表示駒駒駒肢.Checked = true; break;
				default:
					受方持駒表示駒ｎ肢.Checked = true; break;
			}

			注釈表示有肢.Checked = 主制御.表示仕様.注釈表示Q;
			注釈表示無肢.Checked = Util.Not(主制御.表示仕様.注釈表示Q);

			筋字表示有肢.Checked = 主制御.表示仕様.筋字表示Q;
			筋字表示無肢.Checked = Util.Not(主制御.表示仕様.筋字表示Q);
			段字表示有肢.Checked = 主制御.表示仕様.段字表示Q;
			段字表示無肢.Checked = Util.Not(主制御.表示仕様.段字表示Q);

			CL作品 作品 = 主制御.作品列[主制御.作品番号];
			筋数.Text = string.Format("{0,2}", 作品.筋数);
			段数.Text = string.Format("{0,2}", 作品.段数);
			// Maximum is set before Value because NumericUpDown rejects a value outside its
			// current range.
			終了筋値.Maximum = 作品.筋数;
			終了段値.Maximum = 作品.段数;
			開始筋値.Value = 主制御.表示仕様.開始筋;
			開始段値.Value = 主制御.表示仕様.開始段;
			終了筋値.Value = 主制御.表示仕様.終了筋;
			終了段値.Value = 主制御.表示仕様.終了段;

			筋開始数字値.Maximum = 作品.筋数;
			段開始数字値.Maximum = 作品.段数;
			筋開始数字値.Value = 主制御.表示仕様.筋開始数字;
			段開始数字値.Value = 主制御.表示仕様.段開始数字;

			// Any width other than 3 is shown as the 2-pixel option.
			盤面外枠線巾2肢.Checked = (主制御.基本環境.外枠線巾 != 3);
			盤面外枠線巾3肢.Checked = (主制御.基本環境.外枠線巾 == 3);
		}

		/// <summary>
		/// 本小窓を閉じます。
		/// </summary>
		private void 閉る釦_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// 表示環境を保存して閉じます
		/// </summary>
		private void 保存釦_Click(object sender, EventArgs e)
		{
			// Applying first puts the new width into 基本環境 before it is written. The written copy
			// is then snapshotted as the new 元基本環境 for the next save.
			this.適用(e);

			主制御.基本環境.設定ファイル書込み(主制御.元基本環境, 書込み対象リスト);
			主制御.元基本環境 = new CL基本環境(主制御.基本環境);
		}

		/// <summary>
		/// 表示環境を適用します。
		/// </summary>
		private void 適用釦_Click(object sender, EventArgs e)
		{
			this.適用(e);
		}

		/// <summary>
		/// 表示環境を適用します。
		/// </summary>
		private void 適用(EventArgs e)
		{
			// The settings are updated before the event fires, so handlers read the new values.
			反映();
			表示環境変更(this, new EventArgs());
		}

		/// <summary>
		/// 選択内容を表示仕様に反映します
		/// </summary>
		private void 反映()
		{
			主制御.表示仕様.タイトル表示Q = 　タイトル表示有肢.Checked;
			主制御.表示仕様.ルール表示Q = 　ルール表示有肢.Checked;
			主制御.表示仕様.攻方持駒表示Q = 　攻方持駒表示有肢.Checked;
			// If no pattern option is checked, the previous setting is kept; the same holds for
			// the two chains below.
			if (攻方持駒表示駒ｎ肢.Checked)
			{
				主制御.表示仕様.攻方持駒面表示様 = EN持駒面表示様.駒ｎ;
			}
			else if (攻方持駒表示駒駒肢.Checked)
			{
				主制御.表示仕様.攻方持駒面表示様 = EN持駒面表示様.駒駒;
			}
			else if (攻方持駒表示駒駒駒肢.Checked)
			{
				主制御.表示仕様.攻方持駒面表示様 = EN持駒面表示様.駒駒駒;
			}
			if (受方持駒表示しない肢.Checked)
			{
				主制御.表示仕様.受方持駒表示様 = EN受方持駒表示様.表示しない;
			}
			else if (受方持駒表示盤面上肢.Checked)
			{
				主制御.表示仕様.受方持駒表示様 = EN受方持駒表示様.盤面上;
			}
			else if (受方持駒表示攻方持駒下肢.Checked)
			{
				主制御.表示仕様.受方持駒表示様 = EN受方持駒表示様.攻方持駒下;
			}
			if (受方持駒表示駒ｎ肢.Checked)
			{
				主制御.表示仕様.受方持駒面表示様 = EN持駒面表示様.駒ｎ;
			}
			else if (受方持駒表示駒駒肢.Checked)
			{
				主制御.表示仕様.受方持駒面表示様 = EN持駒面表示様.駒駒;
			}
			else if (受方持駒表示駒駒駒肢.Checked)
			{
				主制御.表示仕様.受方持駒面表示様 = EN持駒面表示様.駒駒駒;
			}
			主制御.表示仕様.注釈表示Q = 　注釈表示有肢.Checked;
			主制御.表示仕様.筋字表示Q = 　筋字表示有肢.Checked;
			主制御.表示仕様.段字表示Q = 　段字表示有肢.Checked;
			主制御.表示仕様.開始筋 = (int)開始筋値.Value;
			主制御.表示仕様.開始段 = (int)開始段値.Value;
			主制御.表示仕様.終了筋 = (int)終了筋値.Value;
			主制御.表示仕様.終了段 = (int)終了段値.Value;
			// The old start numbers are saved before being overwritten, so both the previous and
			// the new value are available.
			主制御.表示仕様.旧段開始数字 = 主制御.表示仕様.段開始数字;
			主制御.表示仕様.段開始数字 = (int)段開始数字値.Value;
			主制御.表示仕様.旧筋開始数字 = 主制御.表示仕様.筋開始数字;
			主制御.表示仕様.筋開始数字 = (int)筋開始数字値.Value;
			if (盤面外枠線巾2肢.Checked)
			{
				主制御.基本環境.外枠線巾 = 2;
			}
			else
			{
				主制御.基本環境.外枠線巾 = 3;
			}
			// Recomputes the derived environment from 基本環境 after the frame width may have changed.
			主制御.従属環境.初期設定(主制御.基本環境);

			return;
		}

		public event 表示環境変更EventHandler 表示環境変更;

		/// <summary>
		/// キーが押されたとき
		/// </summary>
		private void CL仕様小窓_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview lets the form see these keys even when a child control has focus.
			switch (e.KeyData)
			{
				case Keys.Q | Keys.Control:
				case Keys.Escape:	// エスケープ(Esc キー）
					this.Close();
					break;
				default:
					break;
			}
			return;
		}
	}
}
