/*
 * Reads one work laid out as a text board diagram: a title, an optional rule line, defender
 * holdings, a file-number line, a framed board, attacker holdings, then optional commentary. The
 * lines are consumed strictly in that order through テキスト取得 and a shared read index. An exception
 * before the board is complete returns whatever has been filled in so far; only a missing frame or
 * a size of 100 or more gives null. 実行 wraps the single result in a CL作品列.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;


namespace Shogi3
{
    public class CLその他作品抽出 : CL作品抽出,I作品抽出
    {
        public CL作品列 実行(List<string> テキスト列)
        {
            // 作品列挙は抽出指定範囲
            var 作品lst = new List<CL作品>();
            var 作品 = その他作品切出し(テキスト列);
            if (作品 != null)
            { 作品lst.Add(作品); }
            return new CL作品列(作品lst.ToArray());
         }

        static CL作品 その他作品切出し(List<string> テキスト列)
        {
            var 読行i = 0;

            var 作品 = new CL作品();
            var 注釈行lst = new List<string>();
            string 行;

            try
            {

            行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
            作品.タイトル = 行;

            行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);                // １行目取得‥‥盤外解説等期待
            // If the second line is already holdings, file numbers or frame, there was no title.
            // The first line is then treated as the rule unless it was the file-number line, and
            // the title is cleared.
            if (Regex.IsMatch(行,RE持駒行 + "|" + RE筋字行 + "|" + RE横枠行))      // タイトル無
            {
                if (Util.Not(Regex.IsMatch(作品.タイトル,RE筋字行)))
                { 作品.ルール条件手数 = 作品.タイトル; }
                作品.タイトル = string.Empty;
            }
            else
            { 
                作品.ルール条件手数 = 行;  // 題末
                行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
            }

            if (Regex.IsMatch(行,RE持駒行))
            { 
                作品.受方持駒 = Regex.Replace(行,RE持駒行,string.Empty);
                行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
            }
             
            if (Regex.IsMatch(行,RE筋字行))      
            { 行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);}
            
            if (Regex.IsMatch(行,RE横枠行))
            { 
                行 = Regex.Replace(行,RE横枠行,"$1");            // 枠括
                // The file count is the frame's captured inner text length divided by three. For
                // example, 27 characters gives 9 files.
                作品.筋数 = 行.Length/3;                          // ３の倍数期待‥‥
                if (作品.筋数 >= 100)
                { return null;}
            }
            else
            { return null; }

            var 盤面行 = new List<string>();
            行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
            var 段数 = 1;
            // Every line up to the closing frame line becomes a board row, and 段数 counts them. For
            // example, 9 rows between frames gives 9.
            for (;;)
            {
                盤面行.Add(Regex.Replace(行,RE盤面行,"$1"));          // 枠括
                行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);          // ？行目取得‥‥盤外解説等期待
                if (Regex.IsMatch(行,RE横枠行))
                { break;}       // 枠行
                段数++;
            }
            作品.段数 = 段数;
            if (作品.段数 >= 100)
            { return null; }
            作品.盤面行 = 盤面行.ToArray();

            行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);          
            if (Regex.IsMatch(行,RE持駒行))
            { 作品.攻方持駒 = Regex.Replace(行,RE持駒行,string.Empty); }
            }
            catch
            { return 作品; }
            
            try
            {
                行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);          // 評言開始行はスキップ
                 // Commentary is read only if the line after the attacker holdings matches
                 // RE注釈開始行. The comment lines are fetched with false instead of true, unlike the
                 // lines above.
                 if (Util.Not(Regex.IsMatch(行,RE注釈開始行)))
                { return 作品; }              // 評言の終了行は読まない
            }
            catch
            { return 作品; }

            try
            {
                // Gathers lines until RE注釈終了行 matches. If reading fails first, the lines gathered
                // so far are kept.
                for (;;)
                {
                     行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, false);    // 評言の１行目
                     if (Regex.IsMatch(行,RE注釈終了行))
                     { break;}
                     注釈行lst.Add(行);
                }
            }
            catch
            {}

            作品.注釈行 = 注釈行lst.ToArray();
            return 作品;
        }
    }
}
