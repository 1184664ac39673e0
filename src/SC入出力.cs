/*
 * Reads and writes line lists in code page 932 (Shift_JIS) and reads the clipboard as lines; a
 * missing file reads as an empty list.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Shogi3
{
    //================================================================
    // 入出力（ファイルは FM 各種と同じ Shift_JIS）
    //================================================================
    public static class SC入出力
    {
        static readonly Encoding 文字符号 = Encoding.GetEncoding(932);

        // ファイルの行列（ファイルがなければ空）
        public static List<string> ファイル読込み(string パス)
        {
            if (Util.Not(File.Exists(パス)))
            { return new List<string>(); }
            return File.ReadAllLines(パス, 文字符号).ToList();
        }

        public static void ファイル書込み(string パス, bool 追記, List<string> テキスト列)
        {
            // With 追記 false, an existing file is overwritten.
            using (var 書き手 = new StreamWriter(パス, 追記, 文字符号))
            { テキスト列.ForEach(書き手.WriteLine); }
        }

        public static List<string> クリップボード読込み()
        {
            // \r\n is tried first, so a CRLF pair counts as one break; text that ends in a break
            // yields a trailing empty line.
            return Regex.Split(Clipboard.GetText(), @"\r\n|\n|\r").ToList();
        }
    }
}
