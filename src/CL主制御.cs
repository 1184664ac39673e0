/*
 * Holds the current settings, display spec, derived environment and the list of loaded works, and
 * routes start-up, loading, navigation, font changes and export through them. The constructor
 * reads the arguments, builds the settings and optionally loads a work file. Loading turns text
 * lines from a file or the clipboard into works and renders a picture for each one. Moving between
 * works swaps the current settings for those stored in that work's picture. Export chooses an
 * auto-numbered name or a dialog name and writes EMF, a raster image or text.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace Shogi3 {
  //-----------------------------------------------------------------------------------
  public class CL主制御 {
    // 編集可能領域
    public CL基本環境 基本環境 { get; set; }
    /// <summary>
    /// Copy of 基本環境 that is passed to 設定ファイル書込み as the baseline, and re-copied after each write.
    /// </summary>
    public CL基本環境 元基本環境 { get; set; }
    public CL表示仕様 表示仕様 { get; set; }
    // 編集不可領域
    public CL従属環境 従属環境 { get; set; }
    //
    public string 作品ファイルパス { get; set; }
    public string 出力ファイルパス { get; set; }
    public string 作品ファイル名 { get { return Path.GetFileName(作品ファイルパス); } }
    public string 作品ファイル拡張子 { get { return Path.GetExtension(作品ファイルパス); } }
    public string 作品フォルダ { get { return Path.GetDirectoryName(作品ファイルパス) + Util.パス区切り文字; } }
    public string 出力ファイル名 { get { return Path.GetFileName(出力ファイルパス); } }
    public string 出力ファイル拡張子 { get { return Path.GetExtension(出力ファイルパス); } }
    public string 出力先フォルダ { get { return Path.GetDirectoryName(出力ファイルパス) + Util.パス区切り文字; } }
    //------------------------------------
    public CL作品列 作品列 { get; set; }
    /// <summary>
    /// One-based position in 作品列, which is indexed from 1 to Length here; 0 means no work is
    /// loaded.
    /// </summary>
    public int 作品番号 { get; set; }
    /// <summary>
    /// Base crop rectangle that 切取画像書出し shifts by the given move amounts before writing EMF.
    /// </summary>
    public Rectangle 切取区画 { get; set; }
    //------------------------------------
    public event 表示環境変更EventHandler 表示環境変更;

    //===================================
    public CL主制御(string[] args) {
      string 作品ファイルパス0 = string.Empty;
      string 設定ファイルパス0 = string.Empty;
      // A first argument ending in .ini is the settings file and the second is the work; otherwise
      // the first is the work and the second is used only if it ends in .ini. For example "a.fmo
      // b.ini" gives work a.fmo and settings b.ini.
      if(1 <= args.Length) {
        if(Regex.IsMatch(args[0], @"\.ini$", RegexOptions.IgnoreCase)) {
          // 設定ファイル渡し式
          設定ファイルパス0 = args[0];
          if(2 <= args.Length) {
            作品ファイルパス0 = args[1];
          }
        } else {
          // 作品ファイル渡し式
          作品ファイルパス0 = args[0];
          if(2 <= args.Length && Regex.IsMatch(args[1], @"\.ini$", RegexOptions.IgnoreCase)) {
            設定ファイルパス0 = args[1];
          }
        }
      }
      基本環境 = new CL基本環境(設定ファイルパス0);
      // Taken before any load so that later settings writes have the start-up values as their
      // baseline.
      元基本環境 = new CL基本環境(基本環境);
      表示仕様 = new CL表示仕様();
      従属環境 = new CL従属環境(基本環境);
      作品列 = new CL作品列(0);
      作品番号 = 0;
      //
      if(Util.NotEmpty(作品ファイルパス0)) {
        作品読込み(作品ファイルパス0);
        基本環境.作品フォルダ = 作品フォルダ;
        基本環境.設定ファイル書込み(元基本環境, null);
      } else {
        作品ファイルパス = 基本環境.作品フォルダ + Shogi3.名前 + ".fmo";
      }
      // The initial output path has no three-digit number; 出力ファイルパス再構築 and the auto-naming routine
      // work from this form.
      出力ファイルパス = 基本環境.出力先フォルダ + 基本環境.出力ファイル名固定部 + 基本環境.出力ファイル拡張子;
    }

    //===================================
    public void 作品読込み(string ファイル名) {
      // Relative names are resolved against Util.SHOGI3_DIR.
      作品ファイルパス = (Path.IsPathRooted(ファイル名))? ファイル名 : Util.SHOGI3_DIR + ファイル名;
      List<string> テキスト行 = SC入出力.ファイル読込み(作品ファイルパス);
      作品取込み(テキスト行);
    }
    public void 作品読込み() {
      List<string> テキスト行 = SC入出力.クリップボード読込み();
      作品取込み(テキスト行);
    }

    //---------------------------
    private void 作品取込み(List<string> テキスト行) {
      作品列 = CL作品抽出.抽出分類(テキスト行);
      // On no usable data a warning is shown and 作品番号 is set to 0, and the work folder in the
      // settings is left unchanged.
      if(作品列 == null || 作品列.Length == 0) {
        MessageBox.Show("有効な将棋盤面データがありません...", Shogi3.名前, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        作品番号 = 0;
        return;
      }

      // Each work keeps its own array of the board rows as read, in 原盤面行, alongside 盤面行.
      for(int 番号 = 1 ; 番号 <= 作品列.Length ; 番号++) {
        作品列[番号].原盤面行 = new string[作品列[番号].段数];
        for(int 段 = 0 ; 段 < 作品列[番号].段数 ; 段++) {
          作品列[番号].原盤面行[段] = 作品列[番号].盤面行[段];
        }
      }

      // Start numbers are reset to 1 before any work's info is applied.
      表示仕様.旧筋開始数字 = 1;
      表示仕様.旧段開始数字 = 1;
      表示仕様.筋開始数字 = 1;
      表示仕様.段開始数字 = 1;
      if(作品列 == null || 作品列.Length == 0) {
        作品番号 = 0;
      } else {
        // Each work first writes its info into the shared 表示仕様 and then renders with it;
        // afterwards 表示仕様 becomes the spec stored in work 1's picture.
        作品列.ToList().ForEach((作品) => {
          表示仕様.作品情報反映(作品);
          作品.原画作成(基本環境, 表示仕様, 従属環境);
        });
        作品番号 = 1;
        表示仕様 = 作品列[作品番号].原画.表示仕様;
      }
      基本環境.作品フォルダ = 作品フォルダ;
    }

    //===================================
    public void 原画再作成(Size? 指示描画サイズ = null) {
      // Re-renders only the current work, with an optional forced drawing size.
      作品列[作品番号].原画作成(基本環境, 表示仕様, 従属環境, 指示描画サイズ);
    }

    //===================================
    public void 前移動() {
      // Wraps around: with 3 works, stepping back from 1 gives 3.
      作品番号--;
      if(作品番号 < 1) {
        作品番号 = 作品列.Length;
      }
      // The current settings become the objects stored with that work's picture, and the baseline
      // snapshot is retaken from them.
      基本環境 = 作品列[作品番号].原画.基本環境;
      元基本環境 = new CL基本環境(基本環境);
      表示仕様 = 作品列[作品番号].原画.表示仕様;
      従属環境 = 作品列[作品番号].原画.従属環境;
    }
    //-----------------------------------
    public void 次移動() {
      // Wraps around: with 3 works, stepping on from 3 gives 1.
      作品番号++;
      if(作品列.Length < 作品番号) {
        作品番号 = 1;
      }
      基本環境 = 作品列[作品番号].原画.基本環境;
      元基本環境 = new CL基本環境(基本環境);
      表示仕様 = 作品列[作品番号].原画.表示仕様;
      従属環境 = 作品列[作品番号].原画.従属環境;
    }

    //=======================================
    public void 作品書出し(SaveFileDialog 保存小窓, PictureBox 描画域) {
      // A null name means the dialog was cancelled, the extension was rejected, or no auto number
      // was left.
      string 出力ファイルパス0 = 出力ファイル名取得(保存小窓);
      if(出力ファイルパス0 == null) {
        return;
      }
      出力ファイルパス = 出力ファイルパス0;
      string 拡張子 = System.IO.Path.GetExtension(出力ファイルパス).ToLower();
      if(拡張子.Equals(".emf")) {
        SC原画作成.EMF出力(基本環境, 表示仕様, 従属環境, 作品列[作品番号], 出力ファイルパス);
      } else if(拡張子.Equals(".gif") || 拡張子.Equals(".png") || 拡張子.Equals(".bmp")) {
        ImageFormat 図形式;
        if(拡張子.Equals(".gif")) {
          図形式 = ImageFormat.Gif;
        } else if(拡張子.Equals(".png")) {
          図形式 = ImageFormat.Png;
        } else {
          図形式 = ImageFormat.Bmp;
        }
        // A bitmap the size of the picture's board is created, the display control is drawn into
        // it, and it is saved in the chosen format.
        Bitmap 出力図板 = new Bitmap(作品列[作品番号].原画.画板);
        描画域.DrawToBitmap(出力図板, new Rectangle(new Point(0, 0), 作品列[作品番号].原画.画板.Size));
        出力図板.Save(出力ファイルパス, 図形式);
        出力図板.Dispose();
      } else {
        作品列[作品番号].テキスト出力(出力ファイルパス);
      }

      // In auto mode the path is only reported; in dialog mode a new folder is written to the
      // settings file, while a new extension is only kept in memory.
      if(基本環境.出力ファイル名指定.Equals("自動")) {
        MessageBox.Show(出力ファイルパス + "に保存しました...", Shogi3.名前, MessageBoxButtons.OK, MessageBoxIcon.Information);
      } else {
        string 出力先フォルダ0 = Path.GetDirectoryName(出力ファイルパス) + Util.パス区切り文字;
        if(Util.Not(出力先フォルダ0 == 基本環境.出力先フォルダ)) {
          基本環境.出力先フォルダ = 出力先フォルダ0;
          基本環境.設定ファイル書込み(元基本環境, null);
          元基本環境 = new CL基本環境(基本環境);
        }
        if(Util.Not(拡張子 == 基本環境.出力ファイル拡張子)) {
          基本環境.出力ファイル拡張子 = 拡張子;
        }
      }
    }

    //=======================================
    /// <summary>
    /// 原画ファイルを書き出す。
    /// </summary>
    /// <param name="EMFファイル名"></param>
    public void 画像作成(string EMFファイル名) {
      出力ファイルパス = EMFファイル名;
      SC原画作成.EMF出力(基本環境, 表示仕様, 従属環境, 作品列[作品番号], 出力ファイルパス);
    }

    //=======================================
    public void 切取画像書出し(SaveFileDialog 保存小窓, int 移動量横, int 移動量竪, PictureBox 描画域) {
      // Always names the file automatically with .emf, whatever the naming mode.
      string 出力ファイルパス0 = 自動出力ファイル名取得(".emf");
      if(出力ファイルパス0 == null) {
        return;
      }
      出力ファイルパス = 出力ファイルパス0;
      // For example, 切取区画 (10,20,100,50) moved by 5 and -3 becomes (15,17,100,50).
      Rectangle 移動切取区画 = new Rectangle(切取区画.Left + 移動量横, 切取区画.Top + 移動量竪, 切取区画.Width, 切取区画.Height);
      SC原画作成.EMF出力(基本環境, 表示仕様, 従属環境, 作品列[作品番号], 出力ファイルパス, 移動切取区画);

      MessageBox.Show(出力ファイルパス + "に保存しました...", Shogi3.名前, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    //-----------------------------------
    private string 出力ファイル名取得(SaveFileDialog 保存小窓) {
      if(基本環境.出力ファイル名指定.Equals("自動")) {
        return 自動出力ファイル名取得(基本環境.出力ファイル拡張子);
      } else {
        return 手動出力ファイル名取得(保存小窓);
      }
    }

    //-----------------------------------
    private string 自動出力ファイル名取得(string ファイル拡張子) {
      int 取得版 = 1;
      // Collects entries in the output folder named as the fixed part plus three digits plus one
      // of the five known extensions.
      List<string> 配置状況表 = Directory.GetFileSystemEntries(this.出力先フォルダ).Where(x => Regex.IsMatch(x, 基本環境.出力ファイル名固定部 + @"\d{3}\.(emf|gif|png|bmp|txt)$", RegexOptions.IgnoreCase)).ToList();
      if(1 <= 配置状況表.Count) {
        // Takes the three digits before the extension and adds 1 to the highest: X001.png and
        // X004.txt give 5, so the name ends X005 plus the extension.
        取得版 = 配置状況表.Select(x => Regex.Replace(x, @"^.*(\d{3})\.[^.]+$", "$1")).Max(x => int.Parse(x))  + 1;
      }
      // Numbers past 999 cannot be written with three digits, so an error is shown and null is
      // returned.
      if(取得版 <= 999) {
        return string.Format(@"{0}{1}{2}{3:000}{4}", this.出力先フォルダ, Util.パス区切り文字, 基本環境.出力ファイル名固定部, 取得版, ファイル拡張子);
      } else {
        MessageBox.Show("出力ファイル名を生成できません...", Shogi3.名前, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      return null;
    }

    //-----------------------------------
    private string 手動出力ファイル名取得(SaveFileDialog 保存小窓) {
      if(保存小窓.ShowDialog() == DialogResult.OK) {
        string 拡張子 = Path.GetExtension(保存小窓.FileName).ToLower();
        // Only .emf, .gif, .png, .bmp and .txt are accepted, matching the branches in 作品書出し.
        if(Util.Not(Regex.IsMatch(拡張子, @"^\.(emf|gif|png|bmp|txt)$"))) {
          MessageBox.Show("出力ファイル名の拡張子が不適切なので保存できません...", Shogi3.名前, MessageBoxButtons.OK, MessageBoxIcon.Error);
          return null;
        }
        return 保存小窓.FileName;
      }
      return null;
    }

    //=======================================
    public void 字母変更終了(Font 旧字母, Font 新字母, string 字母名称, DialogResult 結果) {
      // On OK the new font is applied and saved if it differs; on cancel the font property named
      // by 字母名称 is read back and, if the preview changed it, the old font is restored.
      if(結果 == DialogResult.OK) {
        字母適用(新字母, 字母名称);
        if(Util.Not(新字母.Equals(旧字母))) {
          基本環境.設定ファイル書込み(元基本環境, null);
          元基本環境 = new CL基本環境(基本環境);
        }
      } else {
        Font 字母 = 基本環境.GetType().GetProperty(字母名称).GetValue(基本環境,null) as Font;
        if(Util.Not(字母.Equals(旧字母))) {
          字母適用(旧字母, 字母名称);
        }
      }
    }

    //-------------------------------------
    public void 字母適用(Font 新字母, string 字母名称) {
      // When 字母設定 reports false nothing else happens; otherwise the derived environment is rebuilt
      // and listeners are told to redraw.
      if(Util.Not(基本環境.字母設定(新字母, 字母名称))) {
        return;
      }
      従属環境.初期設定(基本環境);
      if(表示環境変更 != null) {
        表示環境変更(this, new EventArgs());
      }
    }

    //=======================================
    public void 出力ファイルパス再構築() {
      string 出力ファイルパス0 = 出力ファイルパス;
      // The greedy pattern replaces everything up to the last separator, so "C:\old\X.png" with
      // folder "D:\out\" becomes "D:\out\X.png".
      if(Util.Not(出力ファイルパス0.StartsWith(this.基本環境.出力先フォルダ, StringComparison.OrdinalIgnoreCase))) {
        出力ファイルパス0 = Regex.Replace(出力ファイルパス0, @"^.+" + Regex.Escape(Util.パス区切り文字), this.基本環境.出力先フォルダ);
      }
      // Only the final extension is replaced, for example X.png becoming X.emf.
      if(Util.Not(出力ファイルパス0.EndsWith(this.基本環境.出力ファイル拡張子, StringComparison.OrdinalIgnoreCase))) {
        出力ファイルパス0 = Regex.Replace(出力ファイルパス0, @"\.\w+$", this.基本環境.出力ファイル拡張子);
      }
      出力ファイルパス = 出力ファイルパス0;
    }
  }/*CL主制御*/
}/*$[名前空間:Shogi3]*/
