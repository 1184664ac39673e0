/*
 * A settings window for the start colours, crop-frame colour, output folder, file-name prefix and
 * naming mode, image format and text rendering hint. GetInstance creates one shared instance and
 * reuses it, binds it to the calling main screen and its 主制御, and rebuilds the list of keys to
 * save. 環境設定 copies 主制御.基本環境 into the controls. 適用 checks the colours, copies the controls back
 * and raises 表示環境変更. 保存 does the same, then writes the listed keys to the settings file.
 * GetInstance must run before 環境設定 or the Load handler, because both read 主制御 or 呼出し元.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;

#endregion

namespace Shogi3 {

//======================================================================
/// <summary>
/// その他小窓(CLその他小窓クラス)
/// </summary>
//======================================================================
public class CLその他小窓 : Form {

//----------------------------------------------------------------------
//	静的メンバ
//----------------------------------------------------------------------

	//------------------------------
	//	インスタンス 静的プロパティ
	//------------------------------

	static CLその他小窓 その他小窓 {get; set;}
	/// <summary>
	/// Keys handed to 設定ファイル書込み by the save button. It is replaced on every GetInstance call, so
	/// repeated calls never add duplicate entries.
	/// </summary>
	static List<string> 書込み対象リスト {get; set;}

	//------------------------------
	//	インスタンス 静的メソッド
	//------------------------------

	public static CLその他小窓 GetInstance(CL主画面 呼出し元) {
		// The form is created once and then reused. 初期設定 still runs on every call, so the latest
		// caller becomes 呼出し元.
		if (その他小窓 == null) {
			その他小窓 = new CLその他小窓();
		}
		その他小窓.初期設定(呼出し元);

		書込み対象リスト = new List<string>();
		書込み対象リスト.Add("初期背景色");		//	6
		書込み対象リスト.Add("初期文字色");		//  7
		書込み対象リスト.Add("切取り枠背景色");	//  8
		書込み対象リスト.Add("出力先フォルダ");　//  25
		書込み対象リスト.Add("出力ファイル名固定部");　//  23
		書込み対象リスト.Add("出力ファイル名指定");　//  9
		書込み対象リスト.Add("画像データ形式");  //  20
		書込み対象リスト.Add("出力ファイル拡張子");
		書込み対象リスト.Add("描画文字列処理指定");
		return その他小窓;
	}

//----------------------------------------------------------------------
//	インスタンス メンバ
//----------------------------------------------------------------------

	//------------------------------
	//	プロパティ メンバ
	//------------------------------

	CL主画面 呼出し元 {get; set;}
	/// <summary>
	/// Copied from 呼出し元 in 初期設定. Every read and write of 基本環境 in this form goes through it.
	/// </summary>
	CL主制御 主制御 {get; set;}

	//------------------------------
	//	その他 インスタンスメンバ
	//------------------------------

	public event 表示環境変更EventHandler 表示環境変更;

	//------------------------------
	//	コンストラクタ
	//------------------------------

	public CLその他小窓() {
		InitializeComponent();
		出力先フォルダ小窓.Description = "出力先フォルダ";
	}

	//------------------------------
	//	インスタンスメソッド
	//------------------------------

	//  その他小窓
	//-------------------------------

		private void		初期設定(CL主画面 呼出し元) {
			this.呼出し元 = 呼出し元;
			this.主制御 = 呼出し元.主制御;
		}

		/// <summary>
		/// Each colour box shows its colour as the background, the Util.色反転 colour as the text
		/// colour, and the Util.色名 name as the text. 色大丈夫Q later checks that text.
		/// </summary>
		public void			環境設定() {
			初期背景色書.BackColor 				= 主制御.基本環境.初期背景色;
			初期背景色書.ForeColor 				= Util.色反転(初期背景色書.BackColor);
			初期背景色書.Text 					= Util.色名(初期背景色書.BackColor);

			初期文字色書.BackColor 				= 主制御.基本環境.初期文字色;
			初期文字色書.ForeColor 				= Util.色反転(初期文字色書.BackColor);
			初期文字色書.Text 					= Util.色名(初期文字色書.BackColor);
			
			切取り枠背景色書.BackColor 				= 主制御.基本環境.切取り枠背景色;
			切取り枠背景色書.ForeColor 				= Util.色反転(切取り枠背景色書.BackColor);
			切取り枠背景色書.Text 					= Util.色名(切取り枠背景色書.BackColor);

			// Removes one trailing separator for display, and 反映 appends one again; "D:\out\"
			// shows as "D:\out" and is stored again as "D:\out\". Regex.Escape is needed because a
			// separator such as a backslash is a regex metacharacter.
			出力先フォルダ書.Text 					= Regex.Replace(主制御.基本環境.出力先フォルダ, Regex.Escape(Util.パス区切り文字) + "$", "");
			出力ファイル名固定部書.Text 				= 主制御.基本環境.出力ファイル名固定部;
			// Any stored value other than "自動" checks 手動, and 反映 then writes it back as "手動".
			出力ファイル名指定自動肢.Checked 			= (主制御.基本環境.出力ファイル名指定 == "自動");
			出力ファイル名指定手動肢.Checked 			= (主制御.基本環境.出力ファイル名指定 != "自動");
			画像データ形式択.Text 					= 主制御.基本環境.画像データ形式;

			// Appending "" turns the stored value into its string form so it can match a combo
			// item.
			描画文字列処理指定択.Text					= 主制御.基本環境.描画文字列処理指定 + "";
		}

	//  Button & MenuStrip
	//-------------------------------

		private void CLその他小窓_Load(object sender, EventArgs e) {
			// Puts the window at the caller's right edge, but no further right than lets it fit
			// the primary working area. With Left 100 and Width 800 the edge is 900; with a
			// working area right of 1280 and a form width of 300 the limit is 980, so x is 900.
			int 左右 = Math.Min(呼出し元.Left + 呼出し元.Width, Screen.PrimaryScreen.WorkingArea.Right - this.Width);
		    	その他小窓.Location = new Point(左右, 呼出し元.Top + SystemInformation.CaptionHeight);
		}

		private void 閉る釦_Click(object sender, EventArgs e) {
			 Close();
		}

		/// <summary>
		/// Writes only the keys in 書込み対象リスト and also passes 元基本環境 to the writer.
		/// </summary>
		private void 保存釦_Click(object sender, EventArgs e) {
			適用(e);
			//  その他小窓までが対象
			主制御.基本環境.設定ファイル書込み(主制御.元基本環境, 書込み対象リスト);
		}

		private void 適用釦_Click(object sender, EventArgs e) {
			適用(e);
		}

		// 適用処理の流れ
		//	１）入力チェック
		//  ２）反映
        private void 適用(EventArgs e) {
            if (Util.Not(色大丈夫Q())) {
                return;
            }
            反映();
            // Raised only after 反映, so subscribers read the updated 基本環境.
            表示環境変更(this, new EventArgs());
        }

        /// <summary>
        /// A colour passes if its text starts with "0x" in any case, or if its colour is a named
        /// colour. The first box that fails shows an error, and the remaining boxes are not
        /// checked.
        /// </summary>
        private bool 色大丈夫Q() {
			if (Util.Not(初期背景色書.Text.ToLower().StartsWith("0x"))) {
				if (Util.Not(初期背景色書.BackColor.IsNamedColor)) {
					MessageBox.Show("初期背景色は定義された色名ではありません...", Shogi3.名前, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
			}
            
			if (Util.Not(初期文字色書.Text.ToLower().StartsWith("0x"))) {
				if (Util.Not(初期文字色書.BackColor.IsNamedColor)) {
					MessageBox.Show("初期文字色は定義された色名ではありません...", Shogi3.名前, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
			}
			if (Util.Not(切取り枠背景色書.Text.ToLower().StartsWith("0x"))) {
				if (Util.Not(切取り枠背景色書.BackColor.IsNamedColor)) {
					MessageBox.Show("切取り枠背景色は定義された色名ではありません...", Shogi3.名前, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
			}
			return true;
		}

		private void 反映() {
			主制御.基本環境.初期背景色				= 初期背景色書.BackColor;
			主制御.基本環境.初期文字色				= 初期文字色書.BackColor;
			主制御.基本環境.切取り枠背景色				= 切取り枠背景色書.BackColor;

			主制御.基本環境.出力先フォルダ 			= 出力先フォルダ書.Text + Util.パス区切り文字;
			
			主制御.基本環境.出力ファイル名固定部			= 出力ファイル名固定部書.Text;
			主制御.基本環境.出力ファイル名指定 			= (出力ファイル名指定自動肢.Checked) ? "自動" : "手動";
			主制御.基本環境.画像データ形式		 		= 画像データ形式択.Text;

			// Matches the combo text against the five CL基本環境 constants. Any text that matches none
			// of them, empty text included, becomes SystemDefault.
			switch(描画文字列処理指定択.Text){
				case CL基本環境.字定AntiAlias:
					主制御.基本環境.描画文字列処理指定 = TextRenderingHint.AntiAlias;
					break;
				
				case CL基本環境.字定AntiAliasGridFit:
					主制御.基本環境.描画文字列処理指定 = TextRenderingHint.AntiAliasGridFit;
					break;

				case CL基本環境.字定ClearTypeGridFit:
					主制御.基本環境.描画文字列処理指定 = TextRenderingHint.ClearTypeGridFit;
					break;

				case CL基本環境.字定SingleBitPerPixel:
					主制御.基本環境.描画文字列処理指定 = TextRenderingHint.SingleBitPerPixel;
					break;

				case CL基本環境.字定SingleBitPerPixelGridFit:
					主制御.基本環境.描画文字列処理指定 = TextRenderingHint.SingleBitPerPixelGridFit;
					break;

				default:
					主制御.基本環境.描画文字列処理指定 = TextRenderingHint.SystemDefault;
					break;
			}


		}


/// <summary>
/// If the dialog is cancelled the box stays unchanged. Only these dialogs change the colour boxes,
/// because the boxes are read-only.
/// </summary>
private void 初期背景色釦_Click(object sender, EventArgs e) {
			色設定小窓.Color 		= 初期背景色書.BackColor;
			色設定小窓.Tag 		= 初期背景色書;

			if (色設定小窓.ShowDialog() == DialogResult.OK) {
				初期背景色書.BackColor = 色設定小窓.Color;
				初期背景色書.ForeColor = Util.色反転(初期背景色書.BackColor);
				初期背景色書.Text      = Util.色名(初期背景色書.BackColor);
			}
		}

		private void 初期文字色釦_Click(object sender, EventArgs e) {
			色設定小窓.Color 		= 初期文字色書.BackColor;
			色設定小窓.Tag 		= 初期文字色書;

			if (色設定小窓.ShowDialog() == DialogResult.OK) {
				初期文字色書.BackColor = 色設定小窓.Color;
				初期文字色書.ForeColor = Util.色反転(初期文字色書.BackColor);
				初期文字色書.Text      = Util.色名(初期文字色書.BackColor);
			}
		}

		private void 切取り枠背景色釦_Click(object sender, EventArgs e) {
			色設定小窓.Color 		= 切取り枠背景色書.BackColor;
			色設定小窓.Tag 		= 切取り枠背景色書;

			if (色設定小窓.ShowDialog() == DialogResult.OK) {
				切取り枠背景色書.BackColor = 色設定小窓.Color;
				切取り枠背景色書.ForeColor = Util.色反転(切取り枠背景色書.BackColor);
				切取り枠背景色書.Text      = Util.色名(切取り枠背景色書.BackColor);
			}
		}

		private void 出力先フォルダ釦_Click(object sender, EventArgs e) {
			// The browser opens at the folder now shown. Cancelling keeps the current text.
			出力先フォルダ小窓.SelectedPath 		= 出力先フォルダ書.Text;

			if (出力先フォルダ小窓.ShowDialog() == DialogResult.OK) {
				出力先フォルダ書.Text				= 出力先フォルダ小窓.SelectedPath;
			}
		}

	//  デザイナ
	//-------------------------------

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a 10-row, 5-column table whose outer rows and columns are fixed-width margins.
		/// The button panel spans three columns of the last row.
		/// </summary>
		private void InitializeComponent() {
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.初期背景色札 = new Label();
			this.初期背景色書 = new TextBox();
			this.初期背景色釦 = new Button();
			this.初期文字色札 = new Label();
			this.初期文字色書 = new TextBox();
			this.初期文字色釦 = new Button();
			this.切取り枠背景色札 = new Label();
			this.切取り枠背景色書 = new TextBox();
			this.切取り枠背景色釦 = new Button();
			this.出力先フォルダ釦 = new Button();
			this.出力先フォルダ書 = new TextBox();
			this.出力先フォルダ札 = new Label();
			this.出力ファイル名固定部札 = new Label();
			this.出力ファイル名固定部書 = new TextBox();
			this.画像データ形式札 = new Label();
			this.画像データ形式択 = new ComboBox();
			this.出力ファイル名指定札 = new Label();
			this.出力ファイル名指定枠 = new GroupBox();
			this.出力ファイル名指定手動肢 = new RadioButton();
			this.出力ファイル名指定自動肢 = new RadioButton();
			this.描画文字列処理指定札 = new Label();
			this.描画文字列処理指定択 = new ComboBox();
			this.釦板 = new Panel();
			this.適用釦 = new Button();
			this.保存釦 = new Button();
			this.閉る釦 = new Button();
			this.色設定小窓 = new ColorDialog();
			this.出力先フォルダ小窓 = new FolderBrowserDialog();
			this.tableLayoutPanel1.SuspendLayout();
			this.出力ファイル名指定枠.SuspendLayout();
			this.釦板.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 5;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 6F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 8F));
			this.tableLayoutPanel1.Controls.Add(this.初期背景色札, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.初期背景色書, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.初期背景色釦, 3, 1);
			this.tableLayoutPanel1.Controls.Add(this.初期文字色札, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.初期文字色書, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.初期文字色釦, 3, 2);
			this.tableLayoutPanel1.Controls.Add(this.切取り枠背景色札, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.切取り枠背景色書, 2, 3);
			this.tableLayoutPanel1.Controls.Add(this.切取り枠背景色釦, 3, 3);
			this.tableLayoutPanel1.Controls.Add(this.出力先フォルダ釦, 3, 4);
			this.tableLayoutPanel1.Controls.Add(this.出力先フォルダ書, 2, 4);
			this.tableLayoutPanel1.Controls.Add(this.出力先フォルダ札, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.出力ファイル名固定部札, 1, 5);
			this.tableLayoutPanel1.Controls.Add(this.出力ファイル名固定部書, 2, 5);
			this.tableLayoutPanel1.Controls.Add(this.画像データ形式札, 1, 6);
			this.tableLayoutPanel1.Controls.Add(this.画像データ形式択, 2, 6);
			this.tableLayoutPanel1.Controls.Add(this.出力ファイル名指定札, 1, 7);
			this.tableLayoutPanel1.Controls.Add(this.出力ファイル名指定枠, 2, 7);
			this.tableLayoutPanel1.Controls.Add(this.描画文字列処理指定札, 1, 8);
			this.tableLayoutPanel1.Controls.Add(this.描画文字列処理指定択, 2, 8);
			this.tableLayoutPanel1.Controls.Add(this.釦板, 1, 9);
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.Location = new Point(0, 0);
			this.tableLayoutPanel1.Margin = new Padding(2);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 10;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 6F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 11.01949F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 11.01949F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 11.01949F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 22.86331F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 11.01838F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 11.02141F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 11.01922F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 11.01922F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 53F));
			this.tableLayoutPanel1.Size = new Size(294, 393);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// 初期背景色札
			// 
			this.初期背景色札.AutoSize = true;
			this.初期背景色札.Dock = DockStyle.Left;
			this.初期背景色札.Location = new Point(9, 9);
			this.初期背景色札.Margin = new Padding(3, 3, 2, 0);
			this.初期背景色札.Name = "初期背景色札";
			this.初期背景色札.Size = new Size(65, 33);
			this.初期背景色札.TabIndex = 6;
			this.初期背景色札.Text = "初期背景色";
			this.初期背景色札.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// 初期背景色書
			// 
			this.初期背景色書.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.初期背景色書.BorderStyle = BorderStyle.FixedSingle;
			this.初期背景色書.Location = new Point(135, 14);
			this.初期背景色書.Margin = new Padding(3, 0, 0, 0);
			this.初期背景色書.Name = "初期背景色書";
			this.初期背景色書.ReadOnly = true;
			this.初期背景色書.Size = new Size(123, 19);
			this.初期背景色書.TabIndex = 12;
			// 
			// 初期背景色釦
			// 
			this.初期背景色釦.Anchor = AnchorStyles.Left;
			this.初期背景色釦.Location = new Point(260, 14);
			this.初期背景色釦.Margin = new Padding(2);
			this.初期背景色釦.Name = "初期背景色釦";
			this.初期背景色釦.Size = new Size(24, 20);
			this.初期背景色釦.TabIndex = 13;
			this.初期背景色釦.Text = "…";
			this.初期背景色釦.UseVisualStyleBackColor = true;
			this.初期背景色釦.Click += new EventHandler(this.初期背景色釦_Click);
			// 
			// 初期文字色札
			// 
			this.初期文字色札.AutoSize = true;
			this.初期文字色札.Dock = DockStyle.Left;
			this.初期文字色札.Location = new Point(9, 45);
			this.初期文字色札.Margin = new Padding(3, 3, 2, 0);
			this.初期文字色札.Name = "初期文字色札";
			this.初期文字色札.Size = new Size(65, 33);
			this.初期文字色札.TabIndex = 7;
			this.初期文字色札.Text = "初期文字色";
			this.初期文字色札.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// 初期文字色書
			// 
			this.初期文字色書.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.初期文字色書.BorderStyle = BorderStyle.FixedSingle;
			this.初期文字色書.Location = new Point(135, 50);
			this.初期文字色書.Margin = new Padding(3, 0, 0, 0);
			this.初期文字色書.Name = "初期文字色書";
			this.初期文字色書.ReadOnly = true;
			this.初期文字色書.Size = new Size(123, 19);
			this.初期文字色書.TabIndex = 14;
			// 
			// 初期文字色釦
			// 
			this.初期文字色釦.Anchor = AnchorStyles.Left;
			this.初期文字色釦.Location = new Point(260, 50);
			this.初期文字色釦.Margin = new Padding(2);
			this.初期文字色釦.Name = "初期文字色釦";
			this.初期文字色釦.Size = new Size(24, 20);
			this.初期文字色釦.TabIndex = 15;
			this.初期文字色釦.Text = "…";
			this.初期文字色釦.UseVisualStyleBackColor = true;
			this.初期文字色釦.Click += new EventHandler(this.初期文字色釦_Click);
			// 
			// 切取り枠背景色札
			// 
			this.切取り枠背景色札.AutoSize = true;
			this.切取り枠背景色札.Dock = DockStyle.Left;
			this.切取り枠背景色札.Location = new Point(9, 81);
			this.切取り枠背景色札.Margin = new Padding(3, 3, 2, 0);
			this.切取り枠背景色札.Name = "切取り枠背景色札";
			this.切取り枠背景色札.Size = new Size(85, 33);
			this.切取り枠背景色札.TabIndex = 8;
			this.切取り枠背景色札.Text = "切取り枠背景色";
			this.切取り枠背景色札.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// 切取り枠背景色書
			// 
			this.切取り枠背景色書.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.切取り枠背景色書.BorderStyle = BorderStyle.FixedSingle;
			this.切取り枠背景色書.Location = new Point(135, 86);
			this.切取り枠背景色書.Margin = new Padding(3, 0, 0, 0);
			this.切取り枠背景色書.Name = "切取り枠背景色書";
			this.切取り枠背景色書.ReadOnly = true;
			this.切取り枠背景色書.Size = new Size(123, 19);
			this.切取り枠背景色書.TabIndex = 16;
			// 
			// 切取り枠背景色釦
			// 
			this.切取り枠背景色釦.Anchor = AnchorStyles.Left;
			this.切取り枠背景色釦.Location = new Point(260, 86);
			this.切取り枠背景色釦.Margin = new Padding(2);
			this.切取り枠背景色釦.Name = "切取り枠背景色釦";
			this.切取り枠背景色釦.Size = new Size(24, 20);
			this.切取り枠背景色釦.TabIndex = 17;
			this.切取り枠背景色釦.Text = "…";
			this.切取り枠背景色釦.UseVisualStyleBackColor = true;
			this.切取り枠背景色釦.Click += new EventHandler(this.切取り枠背景色釦_Click);
			// 
			// 出力先フォルダ釦
			// 
			this.出力先フォルダ釦.Anchor = AnchorStyles.Left;
			this.出力先フォルダ釦.Location = new Point(260, 142);
			this.出力先フォルダ釦.Margin = new Padding(2);
			this.出力先フォルダ釦.Name = "出力先フォルダ釦";
			this.出力先フォルダ釦.Size = new Size(24, 20);
			this.出力先フォルダ釦.TabIndex = 26;
			this.出力先フォルダ釦.Text = "…";
			this.出力先フォルダ釦.UseVisualStyleBackColor = true;
			this.出力先フォルダ釦.Click += new EventHandler(this.出力先フォルダ釦_Click);
			// 
			// 出力先フォルダ書
			// 
			this.出力先フォルダ書.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.出力先フォルダ書.BorderStyle = BorderStyle.FixedSingle;
			this.出力先フォルダ書.Location = new Point(135, 122);
			this.出力先フォルダ書.Margin = new Padding(3, 0, 0, 0);
			this.出力先フォルダ書.Multiline = true;
			this.出力先フォルダ書.Name = "出力先フォルダ書";
			this.出力先フォルダ書.ReadOnly = true;
			this.出力先フォルダ書.Size = new Size(123, 60);
			this.出力先フォルダ書.TabIndex = 25;
			this.出力先フォルダ書.Text = "Shogi3";
			// 
			// 出力先フォルダ札
			// 
			this.出力先フォルダ札.AutoSize = true;
			this.出力先フォルダ札.Dock = DockStyle.Left;
			this.出力先フォルダ札.Location = new Point(9, 117);
			this.出力先フォルダ札.Margin = new Padding(3, 3, 2, 0);
			this.出力先フォルダ札.Name = "出力先フォルダ札";
			this.出力先フォルダ札.Size = new Size(76, 73);
			this.出力先フォルダ札.TabIndex = 24;
			this.出力先フォルダ札.Text = "出力先フォルダ";
			this.出力先フォルダ札.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// 出力ファイル名固定部札
			// 
			this.出力ファイル名固定部札.AutoSize = true;
			this.出力ファイル名固定部札.Dock = DockStyle.Left;
			this.出力ファイル名固定部札.Location = new Point(9, 193);
			this.出力ファイル名固定部札.Margin = new Padding(3, 3, 2, 0);
			this.出力ファイル名固定部札.Name = "出力ファイル名固定部札";
			this.出力ファイル名固定部札.Size = new Size(111, 33);
			this.出力ファイル名固定部札.TabIndex = 22;
			this.出力ファイル名固定部札.Text = "出力ファイル名固定部";
			this.出力ファイル名固定部札.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// 出力ファイル名固定部書
			// 
			this.出力ファイル名固定部書.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.出力ファイル名固定部書.BorderStyle = BorderStyle.FixedSingle;
			this.tableLayoutPanel1.SetColumnSpan(this.出力ファイル名固定部書, 2);
			this.出力ファイル名固定部書.Location = new Point(135, 198);
			this.出力ファイル名固定部書.Margin = new Padding(3, 0, 0, 0);
			this.出力ファイル名固定部書.Name = "出力ファイル名固定部書";
			this.出力ファイル名固定部書.Size = new Size(151, 19);
			this.出力ファイル名固定部書.TabIndex = 23;
			this.出力ファイル名固定部書.Text = "Shogi3_";
			// 
			// 画像データ形式札
			// 
			this.画像データ形式札.AutoSize = true;
			this.画像データ形式札.Dock = DockStyle.Left;
			this.画像データ形式札.Location = new Point(9, 229);
			this.画像データ形式札.Margin = new Padding(3, 3, 2, 0);
			this.画像データ形式札.Name = "画像データ形式札";
			this.画像データ形式札.Size = new Size(81, 33);
			this.画像データ形式札.TabIndex = 20;
			this.画像データ形式札.Text = "画像データ形式";
			this.画像データ形式札.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// 画像データ形式択
			// 
			this.画像データ形式択.Anchor = AnchorStyles.Left;
			this.tableLayoutPanel1.SetColumnSpan(this.画像データ形式択, 2);
			this.画像データ形式択.DropDownStyle = ComboBoxStyle.DropDownList;
			this.画像データ形式択.FormattingEnabled = true;
			this.画像データ形式択.Items.AddRange(new object[] {
				"EMF形式",
				"GIF形式",
				"PNG形式",
				"BMP形式",
				"テキスト形式"});
			this.画像データ形式択.Location = new Point(135, 234);
			this.画像データ形式択.Name = "画像データ形式択";
			this.画像データ形式択.Size = new Size(146, 20);
			this.画像データ形式択.TabIndex = 21;
			// 
			// 出力ファイル名指定札
			// 
			this.出力ファイル名指定札.AutoSize = true;
			this.出力ファイル名指定札.Dock = DockStyle.Left;
			this.出力ファイル名指定札.Location = new Point(9, 265);
			this.出力ファイル名指定札.Margin = new Padding(3, 3, 2, 0);
			this.出力ファイル名指定札.Name = "出力ファイル名指定札";
			this.出力ファイル名指定札.Size = new Size(99, 33);
			this.出力ファイル名指定札.TabIndex = 9;
			this.出力ファイル名指定札.Text = "出力ファイル名指定";
			this.出力ファイル名指定札.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// 出力ファイル名指定枠
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.出力ファイル名指定枠, 2);
			this.出力ファイル名指定枠.Controls.Add(this.出力ファイル名指定手動肢);
			this.出力ファイル名指定枠.Controls.Add(this.出力ファイル名指定自動肢);
			this.出力ファイル名指定枠.Dock = DockStyle.Fill;
			this.出力ファイル名指定枠.Location = new Point(134, 264);
			this.出力ファイル名指定枠.Margin = new Padding(2);
			this.出力ファイル名指定枠.Name = "出力ファイル名指定枠";
			this.出力ファイル名指定枠.Padding = new Padding(0);
			this.出力ファイル名指定枠.Size = new Size(150, 32);
			this.出力ファイル名指定枠.TabIndex = 10;
			this.出力ファイル名指定枠.TabStop = false;
			// 
			// 出力ファイル名指定手動肢
			// 
			this.出力ファイル名指定手動肢.AutoSize = true;
			this.出力ファイル名指定手動肢.Location = new Point(63, 9);
			this.出力ファイル名指定手動肢.Margin = new Padding(2);
			this.出力ファイル名指定手動肢.Name = "出力ファイル名指定手動肢";
			this.出力ファイル名指定手動肢.Size = new Size(47, 16);
			this.出力ファイル名指定手動肢.TabIndex = 10;
			this.出力ファイル名指定手動肢.TabStop = true;
			this.出力ファイル名指定手動肢.Text = "手動";
			this.出力ファイル名指定手動肢.UseVisualStyleBackColor = true;
			// 
			// 出力ファイル名指定自動肢
			// 
			this.出力ファイル名指定自動肢.AutoSize = true;
			this.出力ファイル名指定自動肢.Checked = true;
			this.出力ファイル名指定自動肢.Location = new Point(5, 9);
			this.出力ファイル名指定自動肢.Margin = new Padding(2);
			this.出力ファイル名指定自動肢.Name = "出力ファイル名指定自動肢";
			this.出力ファイル名指定自動肢.Padding = new Padding(2, 0, 0, 0);
			this.出力ファイル名指定自動肢.Size = new Size(49, 16);
			this.出力ファイル名指定自動肢.TabIndex = 9;
			this.出力ファイル名指定自動肢.TabStop = true;
			this.出力ファイル名指定自動肢.Text = "自動";
			this.出力ファイル名指定自動肢.UseVisualStyleBackColor = true;
			// 
			// 描画文字列処理指定札
			// 
			this.描画文字列処理指定札.AutoSize = true;
			this.描画文字列処理指定札.Dock = DockStyle.Left;
			this.描画文字列処理指定札.Location = new Point(9, 301);
			this.描画文字列処理指定札.Margin = new Padding(3, 3, 2, 0);
			this.描画文字列処理指定札.Name = "描画文字列処理指定札";
			this.描画文字列処理指定札.Size = new Size(113, 33);
			this.描画文字列処理指定札.TabIndex = 18;
			this.描画文字列処理指定札.Text = "描画文字列処理方式";
			this.描画文字列処理指定札.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// 描画文字列処理指定択
			// 
			this.描画文字列処理指定択.Anchor = AnchorStyles.Left;
			this.tableLayoutPanel1.SetColumnSpan(this.描画文字列処理指定択, 2);
			this.描画文字列処理指定択.DropDownStyle = ComboBoxStyle.DropDownList;
			this.描画文字列処理指定択.FormattingEnabled = true;
			this.描画文字列処理指定択.Items.AddRange(new object[] {
				"AntiAlias",
				"AntiAliasGridFit",
				"ClearTypeGridFit",
				"SingleBitPerPixel",
				"SingleBitPerPixelGridFit",
				"SystemDefault"});
			this.描画文字列処理指定択.Location = new Point(135, 306);
			this.描画文字列処理指定択.Name = "描画文字列処理指定択";
			this.描画文字列処理指定択.Size = new Size(146, 20);
			this.描画文字列処理指定択.TabIndex = 19;
			// 
			// 釦板
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.釦板, 3);
			this.釦板.Controls.Add(this.適用釦);
			this.釦板.Controls.Add(this.保存釦);
			this.釦板.Controls.Add(this.閉る釦);
			this.釦板.Dock = DockStyle.Fill;
			this.釦板.Location = new Point(8, 336);
			this.釦板.Margin = new Padding(2);
			this.釦板.Name = "釦板";
			this.釦板.Size = new Size(276, 55);
			this.釦板.TabIndex = 11;
			// 
			// 適用釦
			// 
			this.適用釦.Font = new Font("MS UI Gothic", 9F);
			this.適用釦.Location = new Point(183, 13);
			this.適用釦.Margin = new Padding(2);
			this.適用釦.Name = "適用釦";
			this.適用釦.Size = new Size(60, 23);
			this.適用釦.TabIndex = 18;
			this.適用釦.Text = "適用";
			this.適用釦.UseVisualStyleBackColor = true;
			this.適用釦.Click += new EventHandler(this.適用釦_Click);
			// 
			// 保存釦
			// 
			this.保存釦.Font = new Font("MS UI Gothic", 9F);
			this.保存釦.Location = new Point(105, 13);
			this.保存釦.Margin = new Padding(2);
			this.保存釦.Name = "保存釦";
			this.保存釦.Size = new Size(60, 23);
			this.保存釦.TabIndex = 16;
			this.保存釦.Text = "保存";
			this.保存釦.UseVisualStyleBackColor = true;
			this.保存釦.Click += new EventHandler(this.保存釦_Click);
			// 
			// 閉る釦
			// 
			this.閉る釦.Font = new Font("MS UI Gothic", 9F);
			this.閉る釦.Location = new Point(27, 13);
			this.閉る釦.Margin = new Padding(2);
			this.閉る釦.Name = "閉る釦";
			this.閉る釦.Size = new Size(60, 23);
			this.閉る釦.TabIndex = 15;
			this.閉る釦.Text = "閉じる";
			this.閉る釦.UseVisualStyleBackColor = true;
			this.閉る釦.Click += new EventHandler(this.閉る釦_Click);
			// 
			// CLその他小窓
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(294, 393);
			this.Controls.Add(this.tableLayoutPanel1);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.Margin = new Padding(2);
			this.Name = "CLその他小窓";
			this.Text = "その他設定項目";
			this.Load += new EventHandler(this.CLその他小窓_Load);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.出力ファイル名指定枠.ResumeLayout(false);
			this.出力ファイル名指定枠.PerformLayout();
			this.釦板.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Controls created in InitializeComponent; the handlers and 環境設定 read and write them
		/// directly.
		/// </summary>
		private TableLayoutPanel tableLayoutPanel1;
		private Label 出力ファイル名指定札;
		private Label 切取り枠背景色札;
		private Label 初期文字色札;
		private Label 初期背景色札;
		private GroupBox 出力ファイル名指定枠;
		private RadioButton 出力ファイル名指定手動肢;
		private RadioButton 出力ファイル名指定自動肢;
		private Button 切取り枠背景色釦;
		private TextBox 切取り枠背景色書;
		private Button 初期文字色釦;
		private TextBox 初期文字色書;
		private Panel 釦板;
		private Button 保存釦;
		private Button 閉る釦;
		private TextBox 初期背景色書;
		private Button 初期背景色釦;
		private Button 適用釦;
		private ColorDialog 色設定小窓;
		private Label 描画文字列処理指定札;
		private ComboBox 描画文字列処理指定択;
		private ComboBox 画像データ形式択;
		private Label 画像データ形式札;
		private Label 出力ファイル名固定部札;
		private TextBox 出力ファイル名固定部書;
		private Button 出力先フォルダ釦;
		private TextBox 出力先フォルダ書;
		private Label 出力先フォルダ札;
		private FolderBrowserDialog 出力先フォルダ小窓;

	}
}
