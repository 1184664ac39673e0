/*
 * Splits a list of text lines into FDB-format works, returning at most 100 of them. 実行 finds each
 * header line that matches RE_FM_DB and builds an end marker from it. It hands the lines from that
 * header onward to FDB作品切出し, then resumes scanning at the end marker. FDB作品切出し reads labelled
 * lines into a CL作品 until the end marker matches, and returns null if any step throws. タイトル作成
 * joins the title-like fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;


namespace Shogi3
{
    public class CL_FDB作品抽出 : CL作品抽出,I作品抽出
    {
        public CL作品列 実行(List<string> テキスト列)
        {
            var 作品lst = new List<CL作品>();

            // The loop narrows this sequence as it goes, so each pass starts at the next header or
            // end line. SkipWhile is lazy, so each Count() and ElementAt re-runs the chained
            // filters over the whole list.
            var 作品列挙 = テキスト列 as IEnumerable<string>;    // 作品列挙は抽出指定範囲

            for (;;)
            {
                if (!Regex.IsMatch(作品列挙.ElementAt(0),RE_FM_DB))
                {
                    // Skips to the next header. If none remains, extraction ends.
                    作品列挙 = 作品列挙.SkipWhile(x=>!Regex.IsMatch(x,RE_FM_DB));
                    if (作品列挙.Count() == 0)
                    { break; }                                           // 抽出範囲テキス終了
                }

                // The end marker is "／" followed by the header's first two captured groups and
                // "終了". It is later used as a regex both to stop FDB作品切出し and to find where
                // scanning resumes.
                var 終了文字列 = Regex.Replace(作品列挙.ElementAt(0),RE_FM_DB,"／$1$2終了");

                var 作品 = FDB作品切出し(作品列挙,終了文字列);
                if (作品 != null)
                { 作品lst.Add(作品); }
                // Stops at 100 works, even when headers remain.
                if (作品lst.Count >= 100)
                { break; }

                // Leaves the sequence positioned on the end-marker line. The next pass then sees a
                // non-header first line and skips forward to the following header.
                作品列挙 = 作品列挙.SkipWhile(x=>!Regex.IsMatch(x,終了文字列));   // 抽出範囲テキスト視店
                if (作品列挙.Count() == 0)
                { break; }                                           // 抽出範囲テキス終了
            }

            return new CL作品列(作品lst.ToArray());
         }


        /// <summary>
        /// Reading starts at index 0 of the sequence passed in, which is the header line itself.
        /// Any exception, for example from テキスト取得 or a regex call, discards the partial work and
        /// returns null.
        /// </summary>
        static CL作品 FDB作品切出し(IEnumerable<string> テキスト列,string 終了文字列)
        {
            var 読行i = 0;

            try
            {

            var 作品 = new CL作品();

            for (;;)         // 読走査
            {
                var 行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);

                if (Regex.IsMatch(行, 終了文字列))
                { break; }
                if (Regex.IsMatch(行,"^種類："))
                {
                    // A 中将棋 problem is fixed at 12 files by 12 ranks, and the board rows are
                    // rebuilt at that size.
                    if (Regex.IsMatch(行,"中将棋詰物"))
                    { 
                        作品.筋数 = 作品.段数 = 12;
                        作品.盤面行 = CL作品抽出.初期盤面行作成(作品);
                    }
                }
                else if(Regex.IsMatch(行,"^(作者|作品名|発表場所|発表年月|題名)："))
                {
                    var 値 = Regex.Replace(行,"^(作者|作品名|発表場所|発表年月|題名)：",string.Empty);
                    // Several fields feed the title. For example, 作者 "X" then 題名 "Y" gives "X/Y".
                    作品.タイトル = タイトル作成(値,作品.タイトル);
                }
                else if(Regex.IsMatch(行,"^備考："))
                {
                    var lst = new List<string>();

                    var 備考 = Regex.Replace(行,"^備考：",string.Empty);
                    // An empty inline 備考 starts a block that runs up to a line starting "／備考".
                    // Option lines in the block are dropped unless they also match the fairy-piece
                    // pattern, ignoring case.
                    if (string.IsNullOrEmpty(備考))
                    {
                        for (;;)         // 備考読走査
                        {
                            行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);

                            if (Regex.IsMatch(行,"^／備考"))
                            { break; }

                            if (Regex.IsMatch(行,REオプション情報))
                            {
                                if (Util.Not(Regex.IsMatch(行,RE_FMフェアリー駒情報,RegexOptions.IgnoreCase)))
                                { continue; }
                            }

                            lst.Add(行);
                        }
                    }
                    else
                    { lst.Add(備考); }

                    作品.注釈行 = lst.ToArray();
                }
                else if(Regex.IsMatch(行,"^(ルール|条件)："))
                {
                    var 値 = Regex.Replace(行,"^(ルール|条件)：",string.Empty);
                    // Repeated ルール or 条件 lines are concatenated. A match on 京都将棋 or ５五将棋 makes a 5
                    // by 5 board; otherwise the size defaults to 9 only if no earlier line set
                    // one. The board rows are then reassigned, so a rule line that comes after the
                    // 攻方 or 受方 lines replaces the rows those lines built.
                    作品.ルール条件手数 += 値;
                    if (Regex.IsMatch(作品.ルール条件手数,"京都将棋|５五将棋"))
                    { 作品.筋数 = 作品.段数 = 5;}
                    else if (作品.筋数 == 0)
                    { 作品.筋数 = 作品.段数 = 9;}

                    作品.盤面行 = CL作品抽出.初期盤面行作成(作品);
                }
                else if(Regex.IsMatch(行,"^手数："))
                {
                    // "手数：7手" gives "7", which is appended as " 7手". Without leading digits, the
                    // whole line is appended unchanged.
                    var 値 = Regex.Replace(行,@"^手数：(\d+)手?","$1");
                    作品.ルール条件手数 += string.Format(" {0}手",値);
                }
                else if(Regex.IsMatch(行,"^攻方：|^下方："))
                {
                    var 配置 = Regex.Replace(行,"^攻方：|^下方：",string.Empty);
                    // The selector passed to 盤面行作成 yields ' ' for the attacker and 'v' for the
                    // defender when its first argument is empty, and 'n' otherwise.
                    CL作品抽出.盤面行作成(作品,配置,(x,y)=>string.IsNullOrEmpty(x)?' ':'n');
                }
                else if (Regex.IsMatch(行,"^受方：|^上方："))
                {
                    var 配置 = Regex.Replace(行,"^受方：|^上方：",string.Empty);
                    CL作品抽出.盤面行作成(作品,配置,(x,y)=>string.IsNullOrEmpty(x)?'v':'n');
                }
                else if (Regex.IsMatch(行,"^攻方持駒："))
                {
                    作品.攻方持駒 = Regex.Replace(行,"^攻方持駒：",string.Empty);
                }
                else if (Regex.IsMatch(行,"^受方持駒："))
                {
                    作品.受方持駒 = Regex.Replace(行,"^受方持駒：",string.Empty);
                }
            }

            return 作品;

            }
            catch
            { return null; }
        }

        static string タイトル作成(string 値,string タイトル)
        {
            if (string.IsNullOrEmpty(値))
            { return タイトル;}
            else if (string.IsNullOrEmpty(タイトル))
            { return 値;}
            else
            { return string.Format("{0}/{1}",タイトル,値);}
        }
    }
}
