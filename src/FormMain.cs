/*
 * Main form of the program. The constructor builds a CL主制御 from the command-line arguments,
 * creates each settings dialog once, and routes every 表示環境変更 event to the single redraw handler
 * 表示環境_Changed. A work can be loaded by file open, clipboard paste or file drop, and each load
 * goes through 新規作品描画. That method sets the button states and calls 作品描画, which sizes the window
 * to the image (capped at the primary screen's working area) and copies 原画 into the picture box. A
 * 作品番号 of 0 means no work, and every path into 作品描画 checks it first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Shogi3
{
    public partial class CL主画面 : Form
    {
        // 主制御への参照...
        public CL主制御 主制御 { get; private set; }

        // 描画位置...
        public Point 描画位置 { get { return 描画板.PointToScreen(Point.Empty); } }

        // 移動量...
        private Int32 移動量横 { get; set; }
        /// <summary>
        /// Both offsets are running sums of the scroll deltas collected in 描画板_Scroll. Each 作品描画
        /// resets them to zero, and 切取り釦_Pressed hands them to the trimming export.
        /// </summary>
        private Int32 移動量竪 { get; set; }

        // 小窓への参照...
        private CL切取り小窓 切取り小窓 { get; set; }
        /// <summary>
        /// Each dialog is fetched once in the constructor through GetInstance(this) and then
        /// reused. The click handlers call 環境設定 before every ShowDialog so the dialog picks up the
        /// current settings.
        /// </summary>
        private CL修正小窓 修正小窓 { get; set; }
        private CL仕様小窓 仕様小窓 { get; set; }
        private CL間隔小窓 間隔小窓 { get; set; }
        private CL微調整小窓 微調整小窓 { get; set; }
        private CLその他小窓 その他小窓 { get; set; }

        private Int32 描画板巾 { get { return this.ClientSize.Width; } }
        /// <summary>
        /// Height left for the drawing panel after removing the top tool strip panel and the status
        /// strip. With the designer's sizes, 382 − 25 − 23 = 334, which matches the content panel
        /// height.
        /// </summary>
        private Int32 描画板高 { get { return this.ClientSize.Height - 釦帯枠.TopToolStripPanel.Height - 状態帯.Height; } }

        /// <summary>
        /// The order matters here: the controls must exist before they are configured, and 主制御 must
        /// exist before the final branch reads 作品番号. Because args go to 主制御, the form can open with
        /// a work already drawn.
        /// </summary>
        public CL主画面(String[] args)
        {
            this.InitializeComponent();
            // This takes effect because StartPosition is Manual, so the window opens at the
            // top-left of the primary working area.
            this.Location = Screen.PrimaryScreen.WorkingArea.Location;
            this.Text = String.Format("{0} {1} {2}", Shogi3.名前, Shogi3.版数, Shogi3.版権);
            // AddExtension false keeps the file name exactly as typed. RestoreDirectory puts the
            // process's current directory back after each dialog closes.
            this.開く小窓.AddExtension = false;
            this.開く小窓.CheckFileExists = true;
            this.開く小窓.CheckPathExists = true;
            this.開く小窓.RestoreDirectory = true;
            this.保存小窓.AddExtension = false;
            this.保存小窓.CheckPathExists = true;
            this.保存小窓.OverwritePrompt = true;
            this.保存小窓.RestoreDirectory = true;
            // Apply lets a font be previewed while the dialog is still open. The handler uses the
            // Tag set in 字母変更 to know which font to change.
            this.字母小窓.Apply += new EventHandler(this.字母小窓_apply);
            this.字母小窓.Color = Color.Black;
            this.字母小窓.ShowColor = true;
            this.字母小窓.MaxSize = 36;   // 実際の盤面サイズと相談＆試行錯誤して見つけた一意解・・・「36」で手を打ちます。
            this.字母小窓.ShowApply = true;
            this.字母小窓.ShowEffects = false;
            this.主制御 = new CL主制御(args);
            this.主制御.表示環境変更 += new 表示環境変更EventHandler(this.表示環境_Changed);
            this.切取り小窓 = CL切取り小窓.GetInstance(this);
            this.切取り小窓.切取り釦押下 += new 切取り釦押下EventHandler(this.切取り釦_Pressed);
            this.修正小窓 = CL修正小窓.GetInstance(this);
            this.修正小窓.表示環境変更 += new 表示環境変更EventHandler(this.表示環境_Changed);
            this.仕様小窓 = CL仕様小窓.GetInstance(this);
            this.仕様小窓.表示環境変更 += new 表示環境変更EventHandler(this.表示環境_Changed);
            this.間隔小窓 = CL間隔小窓.GetInstance(this);
            this.間隔小窓.表示環境変更 += new 表示環境変更EventHandler(this.表示環境_Changed);
            this.微調整小窓 = CL微調整小窓.GetInstance(this);
            this.微調整小窓.表示環境変更 += new 表示環境変更EventHandler(this.表示環境_Changed);
            this.その他小窓 = CLその他小窓.GetInstance(this);
            this.その他小窓.表示環境変更 += new 表示環境変更EventHandler(this.表示環境_Changed);
            // A 作品番号 of 0 means no work was loaded from args, so the title screen is shown
            // instead.
            if (this.主制御.作品番号 == 0)
            {
                this.作品なし初期設定();
            }
            else
            {
                this.新規作品描画();
            }
        }

        #region 主画面イベントリスナー

        // 主画面を「作品なし」状態で表示する（釦を無効にし、タイトルと副タイトルを中央に表示する）
        private void 作品なし初期設定()
        {
            // 釦板を初期化する
            出力釦.Enabled = false;
            切取釦.Enabled = false;
            前移釦.Enabled = false;
            次移釦.Enabled = false;
            修正釦.Enabled = false;
            仕様設定釦.Enabled = false;
            字母設定釦.Enabled = false;
            行間設定釦.Enabled = false;
            微調整釦.Enabled = false;
            // 主画面（描画板を含む）を初期化する
            this.BackColor = this.主制御.基本環境.初期背景色;
            // The outer size is set first because 描画板巾 and 描画板高 are read from ClientSize on the
            // next lines.
            this.Width = 360;
            this.Height = 400;
            描画板.Location = new Point(0, 0);
            描画板.Size = new Size(描画板巾, 描画板高);
            描画域.Size = 描画板.Size;
            描画域.Image = null;
            // タイトルを描画する
            var x左 = (描画板.Size.Width - タイトル札.Width) / 2;
            var y上 = (描画板.Size.Height - (タイトル札.Height + 副タイトル札.Height)) / 2;
            var x左副 = (描画板.Size.Width - 副タイトル札.Width) / 2;
            var y上副 = (描画板.Size.Height - (タイトル札.Height + 副タイトル札.Height)) / 2 + タイトル札.Height + 10;
            タイトル札.ForeColor = this.主制御.基本環境.初期文字色;
            タイトル札.Location = new Point(x左, y上);
            タイトル札.Visible = true;
            副タイトル札.ForeColor = this.主制御.基本環境.初期文字色;
            副タイトル札.Location = new Point(x左副, y上副);
            副タイトル札.Visible = true;
            // 作品位置札を初期化する
            作品位置札.Text = String.Empty;
        }

        // 主画面の大きさを変更した時は、描画板に合わせて原画を作り直して再描画する
        private void CL主画面_ResizeEnd(object sender, EventArgs e)
        {
            // With no work there is no 原画 to rebuild, and 作品描画 would index 作品列.
            if (this.主制御.作品番号 == 0)
            {
                return;
            }
            // Rebuilds the original at the same size that 描画板巾 and 描画板高 compute, then redraws it.
            this.主制御.原画再作成(new Size(this.ClientSize.Width, this.ClientSize.Height - 釦帯枠.TopToolStripPanel.Height - 状態帯.Height));
            this.作品描画();
        }

        // ドラッグされる物がファイルならば、受け入れるために「コピー」にする。他なら「なし」
        private void CL主画面_DragEnter(object sender, DragEventArgs e)
        {
            // Without the Copy effect the DragDrop event is not raised for the drop.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        // 主画面の上にドロップされたファイルを読み込んで、作品を描画する
        private void CL主画面_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first dropped path is loaded and any others are ignored. If nothing loads,
            // 新規作品描画 falls back to the title screen.
            String[] ドロップファイル列 = e.Data.GetData(DataFormats.FileDrop, false) as String[];
            this.主制御.作品読込み(ドロップファイル列[0]);
            this.新規作品描画();
        }

        // Ｑ キーまたは Escape キーが押されたら終了する
        // Ｏ キーが押されたら「open」に相当する処理を、Ｔ キーが押されたら「trimming」に相当する処理を、キー操作で出来るように
        // Ｓ キーが押されたら「save」に相当する処理を
        // Ｖ キーが押されたら「貼り付け」に相当する処理を
        // 加えて、Ｎ キー「次移動」、Ｐ キー「前移動」も
        // Ｎ・Ｐ・Ｔ・Ｓ は作品がない場合は無視する
        private void CL主画面_KeyDown(Object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so only unmodified keys match (Ctrl+S, for example, does
            // nothing). KeyPreview is set on the form, so keys reach it even when a child control
            // has focus.
            switch (e.KeyData)
            {
                case Keys.Escape:
                case Keys.Q:
                    if (MessageBox.Show("終了しますか？", Shogi3.名前, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) { this.Close(); }
                    break;
                case Keys.N:
                    if (this.主制御.作品列 != null && this.主制御.作品列.Length >= 2) { this.次移釦_Click(this, new EventArgs()); }
                    break;
                case Keys.O:
                    this.開く釦_Click(this, new EventArgs());
                    break;
                case Keys.P:
                    if (this.主制御.作品列 != null && this.主制御.作品列.Length >= 2) { this.前移釦_Click(this, new EventArgs()); }
                    break;
                case Keys.T:
                    // This calls the trimming export directly with the current scroll offsets and
                    // skips the trimming dialog that the 切 button opens.
                    if (this.主制御.作品列 != null && this.主制御.作品列.Length >= 1) { this.切取り釦_Pressed(this, new EventArgs()); }
                    break;
                case Keys.S:
                    if (this.主制御.作品列 != null && this.主制御.作品列.Length >= 1) { this.保存釦_Click(this, new EventArgs()); }
                    break;
                case Keys.V:
                    this.貼る釦_Click(this, new EventArgs());
                    break;
            }
        }

        // （釦帯枠、釦帯）

        // 「開く」釦のＣｌｉｃｋ処理
        // 選んだファイルから作品を読み込み、作品があればディスプレイに表示する
        private void 開く釦_Click(Object sender, EventArgs e)
        {
            // The dialog is seeded with 主制御's current file name, extension and folder so it
            // reopens where the last file came from.
            this.開く小窓.DefaultExt = this.主制御.作品ファイル拡張子;
            this.開く小窓.FileName = this.主制御.作品ファイル名;
            this.開く小窓.Filter = "FM出力ファイル (*.fmo)|*.fmo|FM-DBファイル (*.fdb)|*.fdb|FM-XMLファイル (*.xml)|*.xml|テキストファイル (*.txt)|*.txt|すべてのファイル (*.*)|*.*";
            this.開く小窓.InitialDirectory = this.主制御.作品フォルダ;
            this.開く小窓.Title = "ファイルを開く";
            if (this.開く小窓.ShowDialog() != DialogResult.OK) { return; }
            this.主制御.作品読込み(this.開く小窓.FileName);
            // An empty or missing work list after a read returns the form to the title screen
            // rather than indexing 作品列.
            if (this.主制御.作品列 == null || this.主制御.作品列.Length == 0)
            {
                this.作品なし初期設定();
            }
            else
            {
                this.新規作品描画();
            }
        }

        // 「貼る」釦のＣｌｉｃｋ処理
        // クリップボードの文字データから作品を読み込み、作品があればディスプレイに表示する
        private void 貼る釦_Click(Object sender, EventArgs e)
        {
            if (!Clipboard.ContainsText()) // クリップボード内のデータが文字であるか確認
            {
                MessageBox.Show("有効な将棋盤面データがありません...", Shogi3.名前, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The check above guarantees text is present. The argument-less 作品読込み overload is the
            // clipboard path used here.
            this.主制御.作品読込み();
            if (this.主制御.作品列 == null || this.主制御.作品列.Length == 0)
            {
                this.作品なし初期設定();
            }
            else
            {
                this.新規作品描画();
            }
        }

        // 新規作品（新規画像）を描画する（表示）作業・・・開く、貼る、前移、次移で使う
        //
        // 主画面（描画板を含む）と、釦板状態を書換える
        //
        private void 新規作品描画()
        {
            if (this.主制御.作品番号 == 0)
            {
                this.作品なし初期設定();
                return;
            }

            // 釦板状態を表示するために釦板を書換える
            出力釦.Enabled = true;
            切取釦.Enabled = true;
            // Previous and next stay disabled when only one work exists. Zero works never reaches
            // this point because 作品番号 0 returns above.
            前移釦.Enabled = this.主制御.作品列.Length == 1 ? false : true;
            次移釦.Enabled = this.主制御.作品列.Length == 1 ? false : true;
            修正釦.Enabled = true;
            仕様設定釦.Enabled = true;
            字母設定釦.Enabled = true;
            行間設定釦.Enabled = true;
            微調整釦.Enabled = true;

            // 主画面を書換える（描画板を含む）
            this.BackColor = Color.White;
            タイトル札.Visible = false;
            副タイトル札.Visible = false;
            this.作品描画();
        }

        /// <summary>
        /// Lays the current work's 原画 into the picture box. It adds scroll-bar allowances where the
        /// image overflows the screen, then clamps the window to the screen.
        /// </summary>
        private void 作品描画()
        {
            // 原画を算出する
            var 作品 = this.主制御.作品列[this.主制御.作品番号];
            var 原画 = 作品.原画;

            // 描画域寸法を確定しておく。これを元に外の枠組を調整・・・変数は一気に作って閉める
            var 画像巾 = 原画.画板.Size.Width;
            var 画像高 = 原画.画板.Size.Height;
            var 描画域巾 = 画像巾;
            var 描画域高 = 画像高;

            // 画面に収まる大きさを算出する・・・変数は一気に作って閉める
            var 表示領域寸法 = Screen.PrimaryScreen.WorkingArea;
            // The usable client area is the working area minus the resize borders. The height also
            // loses the caption, the tool strip panel and the status strip.
            var 表示領域巾 = 表示領域寸法.Width - SystemInformation.VerticalResizeBorderThickness * 2;
            表示領域寸法 = Screen.PrimaryScreen.WorkingArea;
            var 表示領域高 = 表示領域寸法.Height - SystemInformation.CaptionHeight - SystemInformation.HorizontalResizeBorderThickness * 2 - 釦帯枠.TopToolStripPanel.Height - 状態帯.Height;
            var 横 = false;
            var 竪 = false;
            // Horizontal overflow brings a horizontal scroll bar, so its height is added to the
            // wanted height; vertical overflow likewise adds the vertical bar's width. For a
            // 1000×700 image in a 1280×690 area, only the height overflows, so the width becomes
            // 1000+17 = 1017.
            if (描画域巾 > 表示領域巾)
            {   // 横はみ出し
                描画域高 += SystemInformation.HorizontalScrollBarHeight;
                竪 = true;
            }
            if (描画域高 > 表示領域高)
            {   // 竪はみ出し
                描画域巾 += SystemInformation.VerticalScrollBarWidth;
                横 = true;
            }
            // 片方のスクロールバーを付けたことで、もう片方がはみ出す場合に備える
            if (横 && !竪 && 描画域巾 > 表示領域巾) { 描画域高 += SystemInformation.HorizontalScrollBarHeight; }
            if (竪 && !横 && 描画域高 > 表示領域高) { 描画域巾 += SystemInformation.VerticalScrollBarWidth; }
            var 画面寸法 = new Size(Math.Min(描画域巾, 表示領域巾), Math.Min(描画域高, 表示領域高));

            // 主画面窓を調整する
            this.ClientSize = new Size(画面寸法.Width, 画面寸法.Height + 釦帯枠.TopToolStripPanel.Height + 状態帯.Height);

            // 描画板を調整する
            描画板.Size = 画面寸法;

            // 描画域を作り直す
            var 新描画域寸法 = new Size(画像巾, 画像高);
            // The picture box keeps the full image size while the smaller panel scrolls it. The
            // previous bitmap is disposed before it is replaced.
            描画域.Size = 新描画域寸法;
            if (描画域.Image != null)
            {
                描画域.Image.Dispose();
            }
            描画域.Image = new Bitmap(原画.画板, 新描画域寸法);

            // 状態帯に表示する
            作品位置札.Text = String.Format("作品位置：{0}/{1}\u3000画像出力：{2}/{3}", this.主制御.作品番号, this.主制御.作品列.Length, this.主制御.基本環境.画像データ形式.Replace("形式", ""), this.主制御.基本環境.出力ファイル名指定);

            // 移動量をゼロリセットしないといけない（仮対処）
            this.移動量横 = 0;
            this.移動量竪 = 0;
        }

        // 「保存」釦のＣｌｉｃｋ処理
        // 
        // 出力先フォルダ、出力ファイル名、出力ファイル拡張子を保存小窓に反映させて書き出す
        private void 保存釦_Click(Object sender, EventArgs e)
        {
            // The output path is rebuilt first so the extension, name and folder read below are
            // current. The configured dialog and the picture box are then handed to 作品書出し, and
            // ShowDialog is not called here.
            this.主制御.出力ファイルパス再構築();
            this.保存小窓.DefaultExt = this.主制御.出力ファイル拡張子;
            this.保存小窓.FileName = this.主制御.出力ファイル名;
            this.保存小窓.Filter = "EMFファイル (*.emf)|*.emf|GIFファイル (*.gif)|*.gif|PNGファイル (*.png)|*.png|BMPファイル (*.bmp)|*.bmp|テキストファイル (*.txt)|*.txt";
            // Maps the current output extension to the 1-based FilterIndex of the filter string
            // above.
            this.保存小窓.FilterIndex = this.拡張子インデクス取得();
            this.保存小窓.InitialDirectory = this.主制御.出力先フォルダ;
            this.保存小窓.Title = "名前を付けて保存";
            this.主制御.作品書出し(this.保存小窓, 描画域);
        }

        // 「切取」釦のＣｌｉｃｋ処理
        private void 切取り釦_Click(Object sender, EventArgs e) { this.切取り小窓.ShowDialog(); }

        // 「切取小窓」画像切取りイベント
        private void 切取り釦_Pressed(Object sender, EventArgs e)
        {
            this.主制御.切取画像書出し(this.保存小窓, this.移動量横, this.移動量竪, this.描画域);
        }

        // 「前」釦のＣｌｉｃｋ処理
        private void 前移釦_Click(Object sender, EventArgs e)
        {
            // 主制御 changes 作品番号, and the whole form is then redrawn as for a newly loaded work.
            this.主制御.前移動();
            this.新規作品描画();
        }

        // 「次」釦のＣｌｉｃｋ処理
        private void 次移釦_Click(Object sender, EventArgs e)
        {
            this.主制御.次移動();
            this.新規作品描画();
        }

        // 「修正」釦のＣｌｉｃｋ処理
        private void 修正釦_Click(Object sender, EventArgs e) { this.修正小窓.環境設定(); this.修正小窓.ShowDialog(); }

        // 「行間」釦のＣｌｉｃｋ処理
        private void 行間設定釦_Click(Object sender, EventArgs e) { this.間隔小窓.環境設定(); this.間隔小窓.ShowDialog(); }

        // 「字母設定」釦の各項目のＣｌｉｃｋ処理
        private void 駒面字母項_Click(Object sender, EventArgs e) { this.字母変更("駒面字母"); }
        private void タイトル字母項_Click(Object sender, EventArgs e) { this.字母変更("語文字母"); }
        private void 筋段字母項_Click(Object sender, EventArgs e) { this.字母変更("筋段字母"); }
        private void 字母変更(String 字母名称)
        {
            // Reads the Font property whose name is 字母名称 from 基本環境 through reflection. The strings
            // passed in must match property names exactly, or GetProperty returns null and the
            // next call throws.
            var 窓初期値 = this.主制御.基本環境.GetType().GetProperty(字母名称).GetValue(this.主制御.基本環境, null) as Font;
            this.字母小窓.Font = 窓初期値;
            this.字母小窓.Tag = 字母名称;
            var answer = this.字母小窓.ShowDialog();
            var 窓値 = this.字母小窓.Font;
            // Passes both the starting font and the chosen font along with the dialog result. This
            // method itself does not write to 基本環境.
            this.主制御.字母変更終了(窓初期値, 窓値, 字母名称, answer);
        }
        /// <summary>
        /// This can fire several times while the dialog stays open, and each time it applies the
        /// font currently shown.
        /// </summary>
        private void 字母小窓_apply(Object sender, EventArgs e) { this.主制御.字母適用(this.字母小窓.Font, this.字母小窓.Tag as String); }

        // 「仕様設定」釦のＣｌｉｃｋ処理
        private void 仕様設定釦_Click(Object sender, EventArgs e) { this.仕様小窓.環境設定(); this.仕様小窓.ShowDialog(); }

        // 「微調整」釦のＣｌｉｃｋ処理
        private void 微調整釦_Click(Object sender, EventArgs e) { this.微調整小窓.環境設定(); this.微調整小窓.ShowDialog(); }

        // 「その他設定」釦のＣｌｉｃｋ処理
        private void その他釦_Click(Object sender, EventArgs e) { this.その他小窓.環境設定(); this.その他小窓.ShowDialog(); }

        #region 描画板のイベントハンドラ

        /// <summary>
        /// Accumulates signed deltas. Scrolling 0→40 and then 40→25 leaves an offset of 25.
        /// </summary>
        private void 描画板_Scroll(Object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                this.移動量竪 += e.NewValue - e.OldValue;
            }
            else if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                this.移動量横 += e.NewValue - e.OldValue;
            }
        }

        #endregion

        /// <summary>
        /// 「表示環境」が変更された際の処理。
        /// </summary>
        private void 表示環境_Changed(Object sender, EventArgs e)
        {
            // Same fallback as 新規作品描画 when a settings change arrives with no work loaded.
            if (this.主制御.作品番号 == 0)
            {
                this.作品なし初期設定();
                return;
            }
            // Unlike ResizeEnd, this passes null instead of a size.
            this.主制御.原画再作成(null);
            this.作品描画();
        }

        #endregion

        #region 保存で使う変数・関数

        // 拡張子インデクス取得を行う
        private Int32 拡張子インデクス取得()
        {
            // Lower-casing makes ".PNG" give 3. Any extension not listed, including ".txt", maps
            // to 5, the text filter.
            switch (this.主制御.出力ファイル拡張子.ToLower())
            {
                case ".emf": return 1;
                case ".gif": return 2;
                case ".png": return 3;
                case ".bmp": return 4;
                default: return 5;
            }
        }

        #endregion
    }
}
