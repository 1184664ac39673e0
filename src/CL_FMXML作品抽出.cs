/*
 * Reads the lines of a problem collection, renames its Japanese tags to ASCII tags one line at a
 * time, and builds one XML chunk per problem, ending at each closing problem tag. Blank lines are
 * skipped. Each chunk is parsed into a work object. The work's title, notes, rule, move count,
 * board size and board layout come from the chunk's top-level elements. A chunk that fails to
 * parse, or that has a board size outside 1 to 99, is dropped. Extraction stops once 100 works
 * have been collected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Shogi3
{
    public class CL_FMXML作品抽出 : CL作品抽出, I作品抽出
    {
        public CL作品列 実行(List<String> テキスト列)
        {
            var 作品列 = new List<CL作品>();
            // Accumulates the converted lines of the problem currently being read; any lines after
            // the last closing problem tag are discarded when the loop ends.
            var fmtext = new List<String>();
            foreach (var x in テキスト列)
            {
                if (Regex.IsMatch(x, @"^\s*$"))
                {
                    continue;
                }
                String tag変換 = ASCIIタグ変換(x);
                fmtext.Add(tag変換);
                if (Regex.IsMatch(tag変換, @"</problem>"))
                {
                    CL作品 作品 = FMXML作品切出し(fmtext);
                    if (作品 != null)
                    {
                        作品列.Add(作品);
                        // The cap counts only chunks that parsed successfully, so rejected chunks
                        // do not use up the 100 slots.
                        if (作品列.Count >= 100)
                        {
                            break;
                        }
                    }
                    // The buffer is reset after every closing tag, whether or not parsing
                    // succeeded, so a broken problem never leaks into the next one.
                    fmtext = new List<String>();
                }
            }
            return new CL作品列(作品列.ToArray());
        }

        /// <summary>
        /// Each pattern includes the trailing "&gt;", so a single replacement rewrites both the
        /// opening and the closing tag. The replacements act on the whole line, not just on tags.
        /// </summary>
        private static String ASCIIタグ変換(String テキスト)
        {
            String result = テキスト;
            result = Regex.Replace(result, @"詰将棋>", "problem>");
            result = Regex.Replace(result, @"作者>", "author>");
            result = Regex.Replace(result, @"作品名>", "title>");
            result = Regex.Replace(result, @"発表場所>", "where>");
            result = Regex.Replace(result, @"発表年月>", "when>");
            result = Regex.Replace(result, @"備考>", "note>");
            result = Regex.Replace(result, @"ルール>", "rule>");
            result = Regex.Replace(result, @"総手数>", "total>");
            result = Regex.Replace(result, @"盤サイズ>", "size>");
            result = Regex.Replace(result, @"局面>", "phase>");
            // This must run after the "総手数>" replacement: done first, "<総手数>" would become
            // "<総nop>" instead of "<total>".
            result = Regex.Replace(result, @"手数>", "nop>");
            result = Regex.Replace(result, @"指手>", "ply>");
            result = Regex.Replace(result, @"攻方配置>", "hi_piece>");
            result = Regex.Replace(result, @"攻方持駒>", "hi_hand>");
            result = Regex.Replace(result, @"受方配置>", "yo_piece>");
            result = Regex.Replace(result, @"受方持駒>", "yo_hand>");
            result = Regex.Replace(result, @"特殊配置>", "special>");
            result = Regex.Replace(result, @"回転>", "rotate>");
            // This covers a rotate tag that carries attributes or is self-closing, where the name
            // is not directly followed by ">".
            result = Regex.Replace(result, @"<回転", "<rotate");
            result = Regex.Replace(result, @"コメント>", "comment>");
            return result;
        }
        private static CL作品 FMXML作品切出し(List<String> テキスト列)
        {
            var sb = new StringBuilder();
            // Lines are joined with no separator added.
            テキスト列.ForEach(x => sb.Append(x));
            XDocument doc;
            try
            {
                // Any parse exception makes this chunk yield null, and the caller skips it.
                doc = XDocument.Parse(sb.ToString());
            }
            catch
            {
                return null;
            }
            var 作品 = new CL作品();
            foreach (XElement 要素 in doc.Root.Elements())
            {
                // IsMatch is a substring test, so any element whose name contains one of these
                // words also counts. Matching values are joined into the title in document order.
                if (Regex.IsMatch(要素.Name.ToString(), "author|title|where|when"))
                {
                    作品.タイトル = タイトル組立て(要素, 作品.タイトル);
                }
                else if (Regex.IsMatch(要素.Name.ToString(), "note"))
                {
                    // The note is split on every line-break form. Lines starting with "/" are
                    // dropped unless they start with "/EF".
                    作品.注釈行 = 要素.Value.Split(new String[] { "\n", "\r\n", "\r" }, StringSplitOptions.None).Where(x => Util.Not(x.StartsWith("/")) || x.StartsWith("/EF")).ToArray();
                    // Splitting an empty note gives one empty string, so that case is turned into
                    // an empty array.
                    if (作品.注釈行.Length == 1 && String.IsNullOrEmpty(作品.注釈行[0]))
                    {
                        作品.注釈行 = new String[] { };
                    }
                }
                else if (Regex.IsMatch(要素.Name.ToString(), "rule"))
                {
                    作品.ルール条件手数 = 要素.Value;
                }
                else if (Regex.IsMatch(要素.Name.ToString(), "total"))
                {
                    // The total is appended to the rule text, so it only survives if the rule
                    // element came first. For example, rule "R" and total "7" give "R 7手".
                    作品.ルール条件手数 = 作品.ルール条件手数 + " " + 要素.Value + "手";
                }
                else if (Regex.IsMatch(要素.Name.ToString(), "size"))
                {
                    // "9x9" gives 9 files and 9 ranks. A bare "7" gives a 7 by 7 board. Text that
                    // is not a number leaves TryParse at 0, which the range check then rejects.
                    if (Regex.IsMatch(要素.Value, @"^(\d+)(?:x|X|\u00D7)(\d+)$"))
                    {
                        Match 数字 = Regex.Match(要素.Value, @"^(\d+)(?:x|X|\u00D7)(\d+)$");
                        作品.筋数 = Int32.Parse(数字.Groups[1].Value);
                        作品.段数 = Int32.Parse(数字.Groups[2].Value);
                    }
                    else
                    {
                        Int32 数;
                        Int32.TryParse(要素.Value, out 数);
                        作品.筋数 = 作品.段数 = 数;
                    }
                    if (作品.筋数 <= 0 || 作品.段数 <= 0 || 作品.筋数 >= 100 || 作品.段数 >= 100)
                    {
                        return null;
                    }
                }
                else if (Regex.IsMatch(要素.Name.ToString(), "phase"))
                {
                    // The board rows are created from the work as it stands at this point, so the
                    // size element has to come before phase to take effect.
                    作品.盤面行 = 初期盤面行作成(作品);
                    foreach (XElement 情報 in 要素.Elements())
                    {
                        if (Regex.IsMatch(情報.Name.ToString(), "hi_piece"))
                        {
                            // The lambda supplies a marker character from the cell text, which is
                            // blank when there is no text and 'n' otherwise; the defender version
                            // below uses 'v' instead of a blank.
                            盤面行作成(作品, 情報.Value, (x, y) => (String.IsNullOrEmpty(x) ? ' ' : 'n'));
                        }
                        else if (Regex.IsMatch(情報.Name.ToString(), "hi_hand"))
                        {
                            作品.攻方持駒 = 情報.Value;
                        }
                        else if (Regex.IsMatch(情報.Name.ToString(), "yo_piece"))
                        {
                            盤面行作成(作品, 情報.Value, (x, y) => String.IsNullOrEmpty(x) ? 'v' : 'n');
                        }
                        else if (Regex.IsMatch(情報.Name.ToString(), "yo_hand"))
                        {
                            作品.受方持駒 = 情報.Value;
                        }
                        else if (Regex.IsMatch(情報.Name.ToString(), "special"))
                        {
                            盤面行作成(作品, 情報.Value, (x, y) => (Regex.IsMatch(y, @"●|■|◇|∧|∨|○|∩|∪")) ? ' ' : 'n');
                        }
                    }
                    // Only the first phase element is processed; any elements after it are
                    // ignored.
                    break;
                }
            }
            return 作品;

        }

        /// <summary>
        /// Empty elements leave the title unchanged. For example, author "A" followed by title "B"
        /// produces "A/B".
        /// </summary>
        private static String タイトル組立て(XElement e, String タイトル)
        {
            if (e.IsEmpty || String.IsNullOrEmpty(e.Value))
            {
                return タイトル;
            }
            else if (String.IsNullOrEmpty(タイトル))
            {
                return e.Value;
            }
            else
            {
                return タイトル + "/" + e.Value;
            }
        }

    }
}
