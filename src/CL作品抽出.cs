/*
 * Chooses a text parser for a list of lines and holds the patterns and board helpers the parsers
 * share. 抽出分類 probes the lines in a fixed order and hands the whole list to the 実行 of the first
 * parser that matches. 初期盤面行作成 and 盤面行作成 are used in that order: the first fills every square with
 * an empty ' ・', and the second then overwrites squares from a placement list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shogi3
{
    //================================================================
    // 作品抽出（各抽出の基底）
    //================================================================
    public class CL作品抽出
    {
        //--------------------------
        // 開始行
        //--------------------------
        public const string RE_SHOGI3盤面開始 = @"^#盤面開始#";
        public const string RE_FM開始行 = @"^fm(\s|$)";
        public const string RE_NFM開始行 = @"^nfm(\s|$)";
        public const string RE_FMZA開始行 = @"^fm(za|kt)(\s|$)";
        public const string RE開始行 = RE_SHOGI3盤面開始 + "|" + RE_FM開始行 + "|" + RE_NFM開始行 + "|" + RE_FMZA開始行;
        /// <summary>
        /// For example, 作品1開始 captures 作品 and 1.
        /// </summary>
        public const string RE_FM_DB = @"^(\D+?)(\d+)開始\s*$";            // 終了行は「／$1$2終了」
        const string RE_FMXML開始行 = @"<(problem|詰将棋)[\s>]";

        //--------------------------
        // FM の付帯情報
        //--------------------------
        public const string RE_FM再開 = @"^\s*再開";
        public const string REオプション情報 = @"^/";
        public const string RE_FMフェアリー駒情報 = @"^/EF";
        public const string REフェアリー駒情報 = RE_FMフェアリー駒情報;
        /// <summary>
        /// Splits a line at the first run of digits followed by 手 and whitespace: the text up to
        /// and including that 手 is group 1, and the rest is group 2.
        /// </summary>
        public const string RE_NFMルール手数タイトル = @"^(.*?\d+手)\s+(\S.*)$";

        //--------------------------
        // 盤面（柿木形式）
        //--------------------------
        public const string RE持駒行 = @"^.*持駒：";
        public const string RE筋字行 = @"^\s*\d[\d\s]*$";
        public const string RE横枠行 = @"^\+((---)+)\+.*$";
        public const string RE盤面行 = @"^\|([^|]*)\|.*$";
        public const string RE注釈開始行 = @"#注釈開始#";
        public const string RE注釈終了行 = @"#注釈終了#";

        //--------------------------
        // 横に並んだ二つの図の二つ目（最終図）
        //--------------------------
        public const string RE最終図持駒行 = @"^.*持駒：.*持駒：";
        public const string RE最終図筋字行 = RE筋字行;
        public const string RE最終図横枠行 = @"^\+((---)+)\+.*\+((---)+)\+.*$";
        /// <summary>
        /// Captures the three segments between the first four bars, for two boards printed side by
        /// side.
        /// </summary>
        public const string RE最終図盤面行 = @"^\|([^|]*)\|([^|]*)\|([^|]*)\|.*$";

        // 配置の一駒：印、筋、段、駒（例：53銀、12a奔）
        const string RE配置駒 = @"^(\D*?)([0-9]+?)([0-9]|[a-z])([^0-9a-z].*)$";

        //--------------------------
        // 通常メソッド
        //--------------------------

        // テキストに合う抽出で作品列を作る（盤面のないテキストは作品なし）
        public static CL作品列 抽出分類(List<string> テキスト列)
        {
            I作品抽出 抽出;
            // The order decides ties. A text holding both an XML tag and an fm start line is read
            // as XML, and a bare frame line is used only when nothing else matches.
            if (テキスト列.Any(x => Regex.IsMatch(x, RE_FMXML開始行)))
            { 抽出 = new CL_FMXML作品抽出(); }
            else if (テキスト列.Any(x => Regex.IsMatch(x, RE_FM_DB)))
            { 抽出 = new CL_FDB作品抽出(); }
            else if (テキスト列.Any(x => Regex.IsMatch(x, RE開始行)))
            { 抽出 = new CL_FMO作品抽出(); }
            else if (テキスト列.Any(x => Regex.IsMatch(x, RE横枠行)))
            { 抽出 = new CLその他作品抽出(); }
            else
            { return new CL作品列(0); }
            return 抽出.実行(テキスト列);
        }

        // 読行i から次の行を返す（終わりを過ぎれば例外）
        public static string テキスト取得(IEnumerable<string> テキスト列, ref int 読行i, bool 空行飛ばしQ)
        {
            for (;;)
            {
                // 読行i also advances past skipped blank lines, so on return it points at the line
                // after the one returned.
                var 行 = テキスト列.ElementAt(読行i++);
                if (Util.Not(空行飛ばしQ) || Util.Not(string.IsNullOrWhiteSpace(行)))
                { return 行; }
            }
        }

        public static string[] 初期盤面行作成(CL作品 作品)
        {
            // Each row is 筋数 copies of ' ・', two characters per square, which is the layout 盤面行作成
            // indexes into.
            return Enumerable.Repeat(string.Concat(Enumerable.Repeat(" ・", 作品.筋数)), 作品.段数).ToArray();
        }

        // 配置を盤面行に置く。陣営は（印, 駒）から陣営印（' ' 'v' 'n'）を返す
        public static void 盤面行作成(CL作品 作品, string 配置, Func<string, string, char> 陣営)
        {
            foreach (var 要素 in Regex.Split(配置, @"[\s,、，]+"))
            {
                var m = Regex.Match(要素, RE配置駒);
                // Elements that don't look like a placement, such as labels, are skipped.
                if (Util.Not(m.Success))
                { continue; }
                var 筋 = Util.位数変換(m.Groups[2].Value);
                var 段 = Util.位数変換(m.Groups[3].Value);
                var 駒 = m.Groups[4].Value;
                // Files run right to left, so on a 9-file board file 5 starts at character (9-5)*2
                // = 8. A file or rank outside the board makes Substring or the array index throw.
                var 位置 = (作品.筋数 - 筋) * 2;
                var 行 = 作品.盤面行[段 - 1];
                // Only the first character of the piece text is kept, placed after the marker
                // chosen by 陣営.
                作品.盤面行[段 - 1] = 行.Substring(0, 位置) + 陣営(m.Groups[1].Value, 駒) + 駒[0] + 行.Substring(位置 + 2);
            }
        }
    }
}
