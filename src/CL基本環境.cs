/*
 * Holds the board image's fonts, spacing, fine offsets, colors, folders, output format and
 * text-rendering settings, and keeps them in step with a text settings file of "display name =
 * value" lines. The constructor sets built-in defaults and then reads the file. If the read yields
 * no lines, it writes a fresh file with a timestamp and every public property. Otherwise each
 * valid line is mapped through the reverse name dictionary to a property and parsed by its type.
 * Later edits are saved by comparing with an earlier environment and rewriting only changed lines.
 * The raw line list and timestamp are static, so all instances share one file image.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Reflection;




namespace Shogi3
{
  public class CL基本環境
  {
    /// <summary>
    /// Default file name and path; 初期設定 overwrites both statics when given a non-empty name, which
    /// changes them for every instance.
    /// </summary>
    static string 設定ファイル名 = Shogi3.名前 + ".ini";
    static string 設定ファイルパス = Util.SHOGI3_DIR + Shogi3.名前 + ".ini";
    /// <summary>
    /// Text forms of TextRenderingHint values, matched exactly by 描画文字列処理生成. They equal the enum
    /// names that 基本環境テキスト化 writes, so saved hints read back unchanged.
    /// </summary>
    public const string 字定AntiAlias = "AntiAlias";
    public const string 字定AntiAliasGridFit = "AntiAliasGridFit";
    public const string 字定ClearTypeGridFit = "ClearTypeGridFit";
    public const string 字定SingleBitPerPixel = "SingleBitPerPixel";
    public const string 字定SingleBitPerPixelGridFit = "SingleBitPerPixelGridFit";
    public const string 字定SystemDefault = "SystemDefault";

    // 項目名辞書嚢、ここから
    internal static Dictionary<string, string> 項目名辞書 { get; set; }
    /// <summary>
    /// Reverse of 項目名辞書, mapping the display names found in the file to property names for reading.
    /// </summary>
    static Dictionary<string, string> プロパティ名辞書 { get; set; }
    // 項目名辞書嚢、ここまで

    // 設定ファイル操作嚢、ここから
    static private List<string> 生データ列 { get; set; }
    /// <summary>
    /// Stays null after an existing file is read, so the first save in a session keeps the file's
    /// original first line. Only later saves replace the stamp at index 1.
    /// </summary>
    static private string 設定時刻印 { get; set; }
    // 設定ファイル操作嚢、ここまで

    // 設定要素族、ここから
    public Font 駒面字母 { get; private set; }
    public Font 語文字母 { get; private set; }
    public Font 筋段字母 { get; private set; }
    public int 最上段行間 { get; set; }
    public int タイトル下行間 { get; set; }
    public int ルール下行間 { get; set; }
    public int 受持駒下行間 { get; set; }
    public int 攻持駒上行間 { get; set; }
    public int 攻持駒下行間 { get; set; }
    public int 注釈上行間 { get; set; }
    public int 盤面左側間 { get; set; }
    public int 盤面右側間 { get; set; }
    public float 枡巾微調 { get; set; }
    public float 枡高微調 { get; set; }
    public float 攻盤駒微調横 { get; set; }
    public float 攻盤駒微調竪 { get; set; }
    public float 受盤駒微調横 { get; set; }
    public float 受盤駒微調竪 { get; set; }
    public float 中盤駒微調横 { get; set; }
    public float 中盤駒微調竪 { get; set; }
    public float タイトル微調横 { get; set; }
    public float ルール微調横 { get; set; }
    public float 持駒札微調横 { get; set; }
    public float 持駒微調横 { get; set; }
    public float 注釈微調横 { get; set; }
    public float 筋字微調横 { get; set; }
    public float 筋字微調竪 { get; set; }
    public float 段字微調横 { get; set; }
    public float 段字微調竪 { get; set; }
    public Color 初期背景色 { get; set; }
    public Color 初期文字色 { get; set; }
    public Color 切取り枠背景色 { get; set; }
    public string 作品フォルダ { get; set; }
    public string 出力ファイル名指定 { get; set; }
    public string 出力ファイル名固定部 { get; set; }
    public string 出力先フォルダ { get; set; }

    /// <summary>
    /// Backing field set together with 出力ファイル拡張子値, so format and extension always describe the same
    /// output type.
    /// </summary>
    string 画像データ形式値;
    public string 画像データ形式 {
      get { return 画像データ形式値; }
      set {
        画像データ形式値 = value;
        // Example: "PNG形式" also sets ".png". An unknown format gives ".txt", which maps back to
        // "テキスト形式".
        出力ファイル拡張子 = 画像データ形式から出力ファイル拡張子に変換(value);
      }
    }

    string 出力ファイル拡張子値;
    public string 出力ファイル拡張子 {
      get { return 出力ファイル拡張子値; }
      set {
        出力ファイル拡張子値 = value;
        // The pair is linked both ways, so when properties are set in sequence (file lines, copy
        // constructor) whichever of the two is set last decides both.
        画像データ形式値 = 出力ファイル拡張子から画像データ形式に変換(value);
      }
    }

    public TextRenderingHint 描画文字列処理指定 { get; set; }
    public int 外枠線巾 { get; set; }
    // 設定要素族、ここまで

    // 基本環境、ここから
    public CL基本環境(string ファイル名) {
      項目名設定();
      初期設定(ファイル名);
    }
    /// <summary>
    /// Copies every public property value from another instance by reflection without touching the
    /// static file state. Such a copy can then serve as the baseline 元環境 that 設定ファイル書込み compares
    /// against.
    /// </summary>
    public CL基本環境(CL基本環境 環境) {
      foreach(PropertyInfo pi in GetType().GetProperties()) {
        pi.SetValue(this, pi.GetValue(環境,null),null);
      }
    }

    /// <summary>
    /// Builds both dictionaries once per process; the null check makes later constructions skip it.
    /// Display names must be unique, because the reverse dictionary's Add throws on a duplicate.
    /// </summary>
    static private void 項目名設定() {
      if(項目名辞書 != null) return;
      項目名辞書 = new Dictionary<string, string>();
      項目名辞書.Add("駒面字母", "駒面フォント");
      項目名辞書.Add("語文字母", "タイトルフォント");
      項目名辞書.Add("筋段字母", "筋・段文字フォント");
      項目名辞書.Add("最上段行間", "最上段行間");
      項目名辞書.Add("タイトル下行間", "タイトル下行間");
      項目名辞書.Add("ルール下行間", "ルール下行間");
      項目名辞書.Add("受持駒下行間", "受方持駒下行間");
      項目名辞書.Add("攻持駒上行間", "攻方持駒上行間");
      項目名辞書.Add("攻持駒下行間", "攻方持駒下行間");
      項目名辞書.Add("注釈上行間", "注釈上行間");
      項目名辞書.Add("盤面左側間", "盤面左側間");
      項目名辞書.Add("盤面右側間", "盤面右側間");
      項目名辞書.Add("枡巾微調", "枡巾微調整");
      項目名辞書.Add("枡高微調", "枡高微調整");
      項目名辞書.Add("攻盤駒微調横", "攻方盤駒微調整右");
      項目名辞書.Add("攻盤駒微調竪", "攻方盤駒微調整下");
      項目名辞書.Add("受盤駒微調横", "受方盤駒微調整右");
      項目名辞書.Add("受盤駒微調竪", "受方盤駒微調整下");
      項目名辞書.Add("中盤駒微調横", "中立盤駒微調整右");
      項目名辞書.Add("中盤駒微調竪", "中立盤駒微調整下");
      項目名辞書.Add("タイトル微調横", "タイトル微調整右");
      項目名辞書.Add("ルール微調横", "ルール微調整右");
      項目名辞書.Add("持駒札微調横", "持駒見出し微調整右");
      項目名辞書.Add("持駒微調横", "持駒駒列微調整右");
      項目名辞書.Add("注釈微調横", "注釈微調整右");
      項目名辞書.Add("筋字微調横", "筋文字微調整右");
      項目名辞書.Add("筋字微調竪", "筋文字微調整下");
      項目名辞書.Add("段字微調横", "段文字微調整右");
      項目名辞書.Add("段字微調竪", "段文字微調整下");
      項目名辞書.Add("初期背景色", "初期背景色");
      項目名辞書.Add("初期文字色", "初期文字色");
      項目名辞書.Add("切取り枠背景色", "切取り枠背景色");
      項目名辞書.Add("作品フォルダ", "作品フォルダ");
      項目名辞書.Add("出力ファイル名指定", "出力ファイル名指定");
      項目名辞書.Add("出力ファイル名固定部",  "出力ファイル名固定部");
      項目名辞書.Add("出力先フォルダ", "出力先フォルダ");
      項目名辞書.Add("画像データ形式", "画像データ形式");
      項目名辞書.Add("出力ファイル拡張子", "出力ファイル拡張子");
      項目名辞書.Add("描画文字列処理指定", "描画文字列処理指定");
      項目名辞書.Add("外枠線巾", "盤面外枠線巾");

      プロパティ名辞書 = new Dictionary<string, string>();
      foreach(KeyValuePair<string, string> 項目 in 項目名辞書) {
        プロパティ名辞書.Add(項目.Value, 項目.Key);
      }
    }

    /// <summary>
    /// Defaults are set before the file is read, so any setting missing from the file keeps its
    /// default. Folders named in the file that no longer exist fall back to the program directory.
    /// </summary>
    private void 初期設定(string ファイル名) {
      if(ファイル名.NotEmpty()) {
        設定ファイル名 = Path.GetFileName(ファイル名);
        設定ファイルパス = Path.GetFullPath(ファイル名);
      }
      駒面字母 = new Font("ＭＳ 明朝", 20, FontStyle.Bold);
      語文字母 = new Font("ＭＳ 明朝", 18, FontStyle.Bold);
      筋段字母 = new Font("ＭＳ 明朝", 12, FontStyle.Regular);
      最上段行間 = 10;
      タイトル下行間 = 10;
      ルール下行間 = 10;
      受持駒下行間 = 10;
      攻持駒上行間 = 10;
      攻持駒下行間 = 10;
      注釈上行間 = 0;
      盤面左側間 = 30;
      盤面右側間 = 30;
      枡巾微調 = 0;
      枡高微調 = 0;
      攻盤駒微調横 = 0;
      攻盤駒微調竪 = 0;
      受盤駒微調横 = 0;
      受盤駒微調竪 = 0;
      中盤駒微調横 = 0;
      中盤駒微調竪 = 0;
      タイトル微調横 = 0;
      ルール微調横 = 0;
      持駒札微調横 = 0;
      持駒微調横 = 0;
      注釈微調横 = 0;
      筋字微調横 = 0;
      筋字微調竪 = 0;
      段字微調横 = 0;
      段字微調竪 = 0;
      初期背景色 = Color.SkyBlue;
      初期文字色 = Color.Blue;
      切取り枠背景色 = Color.Lime;
      作品フォルダ = Util.SHOGI3_DIR;
      出力ファイル名指定 = "手動";
      出力ファイル名固定部 = Shogi3.名前 + "_";
      出力先フォルダ = Util.SHOGI3_DIR;
      // Through its setter this also sets the extension to ".emf".
      画像データ形式 = "EMF形式";
      描画文字列処理指定 = TextRenderingHint.AntiAlias;
      外枠線巾 = 2;
      設定ファイル読込み();
      if(!Directory.Exists(作品フォルダ)) 作品フォルダ = Util.SHOGI3_DIR;
      if(!Directory.Exists(出力先フォルダ)) 出力先フォルダ = Util.SHOGI3_DIR;
    }

    /// <summary>
    /// A result with no lines is treated as a first run. The trailing path separator is only
    /// enforced on a value that came from an existing file.
    /// </summary>
    private void 設定ファイル読込み() {
      生データ列 = SC入出力.ファイル読込み(設定ファイルパス);
      if(生データ列.Count == 0) {
        設定ファイル初回書込み();
        return;
      }
      設定ファイル取込み();
      if(出力先フォルダ.EndsWith(Util.パス区切り文字).Not()) 出力先フォルダ += Util.パス区切り文字;
    }

    /// <summary>
    /// Writes the timestamp line, then one "name = value" line per public property in reflection
    /// order, and saves the list as the new file.
    /// </summary>
    private void 設定ファイル初回書込み() {
      設定時刻印 = Util.時刻印;
      生データ列.Add(設定時刻印);
      PropertyInfo[] opis = GetType().GetProperties();
      foreach(PropertyInfo pi in opis) {
        生データ列.Add(基本環境テキスト化(pi));
      }
      SC入出力.ファイル書込み(設定ファイルパス,false,生データ列);
    }

    /// <summary>
    /// Every non-blank, non-# line is split at "=" (surrounding spaces ignored). Failures are
    /// caught per line: an unknown display name, a missing value or a parse error. Each is reported
    /// in a message box, and its line is prefixed with "#" so later reads skip it. The file is
    /// rewritten once at the end only if some line failed.
    /// </summary>
    private void 設定ファイル取込み() {
      PropertyInfo[] mpis = GetType().GetProperties();
      bool 障り有り = false;
      for(int i=0 ; i<生データ列.Count ; i++) {
        string 行 = 生データ列[i];
        if(設定ファイル有効行Q(行)) {
          string[] 要素 = Regex.Split(行, @"\s*=\s*");
          try {
            // Throws for a display name not in the reverse dictionary, landing in the catch below.
            PropertyInfo target = mpis.First(x => x.Name.Equals(プロパティ名辞書[要素[0]]));
            Type tt = target.PropertyType;
            // Types outside these six are ignored without error.
            if(tt == typeof(Font)) {
              target.SetValue(this,字母生成(要素[1]),null);
            } else if(tt == typeof(int)) {
              target.SetValue(this,int.Parse(要素[1]),null);
            } else if(tt == typeof(float)) {
              target.SetValue(this,float.Parse(要素[1]),null);
            } else if(tt == typeof(Color)) {
              target.SetValue(this,色生成(要素[1]),null);
            } else if(tt == typeof(string)) {
              target.SetValue(this,要素[1],null);
            } else if(tt == typeof(TextRenderingHint)) {
              target.SetValue(this,描画文字列処理生成(要素[1]),null);
            }
          } catch(Exception ex) {
            MessageBox.Show(ex.Message + "\n「" + 要素[0] + "」",Shogi3.名前,MessageBoxButtons.OK,MessageBoxIcon.Error);
            生データ列[i] = "#" + 行;
            障り有り = true;
          }
        }
      }
      if(障り有り) SC入出力.ファイル書込み(設定ファイルパス, false, 生データ列);
    }

    /// <summary>
    /// Strips the first and last character (the braces written by 基本環境テキスト化) and splits on commas.
    /// Example: "{ＭＳ 明朝, 20, Bold}" has three parts and gives a 20pt bold font. Four parts means
    /// the "Bold, Italic" form and always gives bold italic. Any other count returns null.
    /// </summary>
    private static Font 字母生成(string 字母指定) {
      Font result = null;
      string[] 設定データ列 = Regex.Split(字母指定.Substring(1, 字母指定.Length - 2), @"\s*,\s*");
      if(設定データ列.Length == 2) {
        result = new Font(設定データ列[0], float.Parse(設定データ列[1]), FontStyle.Regular);
      } else if(設定データ列.Length == 4) {
        result = new Font(設定データ列[0], float.Parse(設定データ列[1]), FontStyle.Bold | FontStyle.Italic);
      } else if(設定データ列.Length == 3) {
        switch(設定データ列[2].ToLower()) {
          case "bold":
            result = new Font(設定データ列[0], float.Parse(設定データ列[1]), FontStyle.Bold);
            break;
          case "italic":
            result = new Font(設定データ列[0], float.Parse(設定データ列[1]), FontStyle.Italic);
            break;
          default:
            result = new Font(設定データ列[0], float.Parse(設定データ列[1]), FontStyle.Regular);
            break;
        }
      }

      return (result);
    }

    /// <summary>
    /// Accepts "{r, g, b}" with alpha 255, "{a, r, g, b}", a "0x" hex ARGB value, or a KnownColor
    /// name (exact case); anything else becomes Black. Example: "{255, 0, 128}" cannot fill the
    /// optional alpha group and still match three numbers. It gives A=255, R=255, G=0, B=128.
    /// Components above 255 make FromArgb throw, which the reader catches.
    /// </summary>
    private static Color 色生成(string 色指定) {
      Color result;
      Match match = Regex.Match(色指定, @"{(\s*(\d+)\s*,)?\s*(\d+)\s*,\s*(\d+)\s*,\s*(\d+)\s*}");
      if(match.Success) {
        int acolor = 255;
        if(match.Groups[2].Value.Length >= 1) {
          acolor = int.Parse(match.Groups[2].Value);
        }
        int rcolor = int.Parse(match.Groups[3].Value);
        int gcolor = int.Parse(match.Groups[4].Value);
        int bcolor = int.Parse(match.Groups[5].Value);
        result = Color.FromArgb(acolor, rcolor, gcolor, bcolor);
      } else if(色指定.ToLower().StartsWith("0x")) {
        result = Color.FromArgb(Convert.ToInt32(色指定, 16));
      } else if(Enum.IsDefined(typeof(KnownColor),色指定)) {
        result = Color.FromKnownColor((KnownColor)Enum.Parse(typeof(KnownColor), 色指定));
      } else {
        result = Color.Black;
      }

      return (result);
    }

    /// <summary>
    /// Matching is exact and case-sensitive; unrecognised text gives SystemDefault instead of an
    /// error.
    /// </summary>
    private static TextRenderingHint 描画文字列処理生成(string 描画文字列処理指定) {
      TextRenderingHint result;

      switch(描画文字列処理指定) {
        case CL基本環境.字定AntiAlias:
          result = TextRenderingHint.AntiAlias;
          break;
        case CL基本環境.字定AntiAliasGridFit:
          result = TextRenderingHint.AntiAliasGridFit;
          break;
        case CL基本環境.字定ClearTypeGridFit:
          result = TextRenderingHint.ClearTypeGridFit;
          break;
        case CL基本環境.字定SingleBitPerPixel:
          result = TextRenderingHint.SingleBitPerPixel;
          break;
        case CL基本環境.字定SingleBitPerPixelGridFit:
          result = TextRenderingHint.SingleBitPerPixelGridFit;
          break;
        default:
          result = TextRenderingHint.SystemDefault;
          break;
      }

      return (result);
    }

    /// <summary>
    /// A line is valid unless it is blank or its first non-space character is "#".
    /// </summary>
    private static bool 設定ファイル有効行Q(string テキスト) {
      return(Regex.IsMatch(テキスト, @"(^\s*#|^\s*$)").Not());
    }

    // 基本環境、ここまで

    // ファイル操作嚢、ここから
    public void 設定ファイル書込み(CL基本環境 元環境, List<string> 書込み対象リスト = null) {
      // Only properties named in 書込み対象リスト are considered when a list is given; null means all. A
      // property counts as changed when its Equals differs from the same-named property on 元環境.
      // With no changes the file is not touched.
      IEnumerable<PropertyInfo> mpis = GetType().GetProperties().Where(x => (書込み対象リスト==null || 書込み対象リスト.Contains(x.Name)));
      PropertyInfo[] opis = 元環境.GetType().GetProperties();

      IEnumerable<PropertyInfo> chpis = mpis.Where(x => x.GetValue(this,null).Equals(opis.First(y => y.Name.Equals(x.Name)).GetValue(元環境,null)).Not());
      if(chpis.Count() == 0) return;
      foreach(PropertyInfo pi in chpis) {
        // Properties without a display name have no file line and are skipped.
        if(項目名辞書.ContainsKey(pi.Name).Not()) continue;
        string re = @"^\s*" + 項目名辞書[pi.Name] + @"\s*=";
        string 記載行 = 生データ列.FirstOrDefault(x => Regex.IsMatch(x, re));
        // A setting not yet in the file is appended at the end.
        if(記載行 == null) {
          生データ列.Add(基本環境テキスト化(pi));
        } else {
          int ix = 生データ列.IndexOf(記載行);
          // The existing line is turned into a "#" comment, and the new text goes in at its index,
          // above it.
          生データ列[ix] = "#" + 記載行;
          生データ列.Insert(ix,基本環境テキスト化(pi));
          生データ列.Remove("#" + 生データ列[ix]);
        }
      }
      string new時刻印 = Util.時刻印;
      生データ列.Insert(0, new時刻印);
      if(設定時刻印 != null) 生データ列.RemoveAt(1);
      設定時刻印 = new時刻印;
      while(Regex.IsMatch(生データ列[4], "^##.*##$")) 生データ列.RemoveAt(4);
      SC入出力.ファイル書込み(設定ファイルパス, false, 生データ列);
    }

    /// <summary>
    /// Produces "display name = value". Fonts become "{name, size, style}", with the size rounded
    /// to an integer: 10.5pt is written as 10, because Math.Round rounds halves to even. Types with
    /// no branch give an empty string.
    /// </summary>
    private string 基本環境テキスト化(PropertyInfo pi) {
      Type tt = pi.PropertyType;
      if(tt == typeof(Font)) {
        Font 値 = (Font)pi.GetValue(this,null);
        string 斜体かつ太字 = (値.Bold && 値.Italic) ? "Bold, Italic" : (値.Bold) ? "Bold" : (値.Italic) ? "Italic" : "Regular";
        return(string.Format("{0} = {{{1}, {2}, {3}}}", 項目名辞書[pi.Name], 値.Name, (int)Math.Round(値.Size), 斜体かつ太字));
      }
      if(tt == typeof(int)) {
        int 値 = (int)pi.GetValue(this,null);
        return(string.Format("{0} = {1}", 項目名辞書[pi.Name], 値.ToString()));
      }
      if(tt == typeof(float)) {
        float 値 = (float)pi.GetValue(this,null);
        return(string.Format("{0} = {1}", 項目名辞書[pi.Name], 値.ToString()));
      }
      if(tt == typeof(string)) {
        return(string.Format("{0} = {1}", 項目名辞書[pi.Name], pi.GetValue(this,null)));
      }
      if(tt == typeof(Color)) {
        return(string.Format("{0} = {1}", 項目名辞書[pi.Name], Util.色名((Color)pi.GetValue(this,null))));
      }
      if(tt == typeof(TextRenderingHint)) {
        TextRenderingHint 値 = (TextRenderingHint)pi.GetValue(this,null);
        return(string.Format("{0} = {1}", 項目名辞書[pi.Name], 値.ToString()));
      }
      return(string.Empty);
    }
    // ファイル操作嚢、ここまで

    // 設定要素処理嚢、ここから
    public bool 字母設定(Font 新字母, string 字母名称) {
      PropertyInfo pi = GetType().GetProperty(字母名称);
      if(新字母.Equals(pi.GetValue(this,null))) return(false);
      pi.SetValue(this,新字母,null);
      return(true);
    }

    /// <summary>
    /// Keys are property names. Each matching key's float is assigned, and keys with no matching
    /// property are ignored.
    /// </summary>
    public void 微調整値反映(Dictionary<string, float> 微調整値) {
      PropertyInfo[] pis = GetType().GetProperties();
      foreach(PropertyInfo pi in pis) {
        if(微調整値.ContainsKey(pi.Name)) pi.SetValue(this,微調整値[pi.Name],null);
      }
    }

    /// <summary>
    /// Exact match on the four known labels; anything else becomes ".txt".
    /// </summary>
    private static string 画像データ形式から出力ファイル拡張子に変換(string 画像データ形式) {
      switch(画像データ形式) {
        case "EMF形式":
          return ".emf";
        case "GIF形式":
          return ".gif";
        case "PNG形式":
          return ".png";
        case "BMP形式":
          return ".bmp";
      }
      return ".txt";
    }

    /// <summary>
    /// Inverse of the mapping above; unknown extensions, including ".txt", give "テキスト形式".
    /// </summary>
    private static string 出力ファイル拡張子から画像データ形式に変換(string 出力ファイル拡張子) {
      switch(出力ファイル拡張子) {
        case ".emf":
          return "EMF形式";
        case ".gif":
          return "GIF形式";
        case ".png":
          return "PNG形式";
        case ".bmp":
          return "BMP形式";
      }
      return ("テキスト形式");
    }
    // 設定要素処理嚢、ここまで
  }
}
