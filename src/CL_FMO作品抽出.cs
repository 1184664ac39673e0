using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shogi3
{
	/// <summary>
	/// Dispatches on the start line to one of several board formats. After each work it also
	/// collects any 最終図 boards that follow, up to 100 works in all.
	/// </summary>
	public class CL_FMO作品抽出 : CL作品抽出, I作品抽出
	{
		static string RE最終図OR開始行
		{
			// Matches a final-diagram line (two 持駒 on one line, or two frames side by side) or the
			// next start line.
			get { return @"^.*持駒：.*持駒：|" + @"^\+((---)+)\+.*\+((---)+)\+|" + RE開始行; }
		}

		public CL作品列 実行(List<string> テキスト列)
		{
			var 作品列 = new List<CL作品>();
			var 未読行列 = テキスト列.AsEnumerable();
			while (true)
			{
				// On an empty sequence, 切出し分類 sees an empty start line and returns null, which
				// ends the loop.
				未読行列 = 未読行列.SkipWhile(x => !Regex.IsMatch(x, RE開始行));
				var 作品 = 切出し分類(未読行列);
				if (作品 != null)
				{
					作品列.Add(作品);
					if (作品列.Count < 100)
					{
						// Skips the work's board block. With 9 rows that is the top frame, 9 rows,
						// the bottom frame and one more line: 12 lines.
						未読行列 = 未読行列.SkipWhile(x => !Regex.IsMatch(x, RE横枠行)).Skip(作品.段数 + 3);

						// 再開Q set means another start line or a non-diagram line was found, so the
						// outer loop parses again. If it is unset, the text has ended or the limit
						// was hit, and extraction stops.
						var 再開Q = false;
						while (true)
						{
							未読行列 = 未読行列.SkipWhile(x => !Regex.IsMatch(x, RE最終図OR開始行));
							if (未読行列.Count() == 0)
								break;
							if (Regex.IsMatch(未読行列.ElementAt(0), RE開始行))
							{
								再開Q = true;
								break;
							}
							var 最終図 = 最終図切出し(未読行列);
							if (最終図 == null)
							{
								再開Q = true;
								break;
							}
							作品列.Add(最終図);
							if (作品列.Count >= 100)
								break;
							// Same skip as above, measured on the final-diagram frame.
							未読行列 = 未読行列.SkipWhile(x => !Regex.IsMatch(x, RE最終図横枠行)).Skip(最終図.段数 + 3);
						}
						if (再開Q)
							continue;
					}
				}
				break;
			}
			return new CL作品列(作品列.ToArray());
		}

		/// <summary>
		/// The start line picks the parser, tried in this order; only the lines after it are passed
		/// on.
		/// </summary>
		static CL作品 切出し分類(IEnumerable<string> テキスト列)
		{
			var 開始行 = テキスト列.FirstOrDefault() ?? string.Empty;
			var 後続行列 = テキスト列.Skip(1);
			if (Regex.IsMatch(開始行, RE_SHOGI3盤面開始))
				return SHOGI3作品切出し(後続行列);
			if (Regex.IsMatch(開始行, RE_FMZA開始行))
				return FMZA作品切出し(後続行列);
			if (Regex.IsMatch(開始行, RE_NFM開始行))
				return NFM作品切出し(後続行列);
			if (Regex.IsMatch(開始行, RE_FM開始行))
				return FM作品切出し(後続行列);
			return null;
		}

		static CL作品 SHOGI3作品切出し(IEnumerable<string> テキスト列)
		{
			int 読行i = 0;
			string 行;
			var 作品 = new CL作品();
			try
			{
				行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				// Zero, one or two header lines may come before the board. A single header line is
				// taken as the rule; with two, the first is the title and the second the rule.
				var RE盤面部行 = RE持駒行 + "|" + RE筋字行 + "|" + RE横枠行;
				if (Regex.IsMatch(行, RE盤面部行))
				{
					作品.ルール条件手数 = string.Empty;
					作品.タイトル = string.Empty;
				}
				else
				{
					作品.タイトル = 行;
					行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
					if (Regex.IsMatch(行, RE盤面部行))
					{
						作品.ルール条件手数 = 作品.タイトル;
						作品.タイトル = string.Empty;
					}
					else
					{
						作品.ルール条件手数 = 行;
						行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
					}
				}
				if (Regex.IsMatch(行, RE持駒行))
				{
					作品.受方持駒 = Regex.Replace(行, RE持駒行, string.Empty);
					行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				}
				if (Regex.IsMatch(行, RE筋字行))
					行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				if (Regex.IsMatch(行, RE横枠行))
				{
					行 = Regex.Replace(行, RE横枠行, "$1");
					// Three characters per file: a 27-character frame gives 9 files.
					作品.筋数 = 行.Length / 3;
				}
				else
				{
					return null;
				}

				var 盤面行=new List<string>();
				行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				// The first line after the frame is always taken as a row; rows are counted until
				// the next frame line.
				int 段数 = 1;
				while (true)
				{
					盤面行.Add(Regex.Replace(行, RE盤面行, "$1"));
					行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
					if (Regex.IsMatch(行, RE横枠行))
						break;
					段数++;
				}
				作品.段数 = 段数;
				作品.盤面行 = 盤面行.ToArray();

				行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				if (Regex.IsMatch(行, RE持駒行))
					作品.攻方持駒 = Regex.Replace(行, RE持駒行, string.Empty);
			}
			catch
			{
				// Once the rows are stored, a later failure (such as a missing hand line) keeps
				// the partial work.
				if (作品.段数 == 0)
					return null;
			}

			var 注釈行lst = new List<string>();
			try
			{
				// Comments also stop at the next board start or end marker.
				var 終了行 = "#盤面終了#|#盤面開始#";
				while (true)
				{
					行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, false);
					if (Regex.IsMatch(行, RE注釈開始行))
						continue;
					if (Regex.IsMatch(行, RE注釈終了行))
						break;
					if (Regex.IsMatch(行, 終了行))
						break;
					注釈行lst.Add(行);
				}
			}
			catch
			{
			}

			作品.注釈行 = 注釈行lst.ToArray();
			return 作品;
		}

		static CL作品 FMZA作品切出し(IEnumerable<string> テキスト列)
		{
			int 読行i = 0;
			string 行;
			var 作品 = new CL作品();
			var 注釈行lst = new List<string>();
			try
			{
				// Option and restart lines before the title are skipped.
				var RE前置行 = REオプション情報 + "|" + RE_FM再開;
				do
				{
					行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				} while (Regex.IsMatch(行, RE前置行));
				作品.タイトル = 行;
				行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				var RE盤面部行 = RE持駒行 + "|" + RE筋字行 + "|" + RE横枠行 + "|" + REフェアリー駒情報;
				if (Regex.IsMatch(行, RE盤面部行))
				{
					作品.ルール条件手数 = 作品.タイトル;
					作品.タイトル = string.Empty;
				}
				else
				{
					作品.ルール条件手数 = 行;
					行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				}
				// Fairy-piece lines go first in the note list, and later comment lines are
				// appended after them.
				while (true)
				{
					if (!Regex.IsMatch(行, REフェアリー駒情報))
						break;
					注釈行lst.Add(行);
					行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				}
				作品.注釈行 = 注釈行lst.ToArray();
				if (Regex.IsMatch(行, RE持駒行))
				{
					作品.受方持駒 = Regex.Replace(行, RE持駒行, string.Empty);
					行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				}
				if (Regex.IsMatch(行, RE筋字行))
					行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				if (Regex.IsMatch(行, RE横枠行))
				{
					行 = Regex.Replace(行, RE横枠行, "$1");
					作品.筋数 = 行.Length / 3;
				}
				else
				{
					return null;
				}

				var 盤面行 = new List<string>();
				行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				int 段数 = 1;
				while (true)
				{
					盤面行.Add(Regex.Replace(行, RE盤面行, "$1"));
					行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
					if (Regex.IsMatch(行, RE横枠行))
						break;
					段数++;
				}
				作品.段数 = 段数;
				作品.盤面行 = 盤面行.ToArray();

				// The FMZA and FM formats require the 攻方 hand line; without it the work is
				// rejected.
				行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				if (Regex.IsMatch(行, RE持駒行))
					作品.攻方持駒 = Regex.Replace(行, RE持駒行, string.Empty);
				else
					return null;
			}
			catch
			{
				return null;
			}
			try
			{
				行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				// A comment block is read only when its start line comes next; otherwise the work
				// is returned without comments.
				if (!Regex.IsMatch(行, RE注釈開始行))
					return 作品;
			}
			catch
			{
				return 作品;
			}
			try
			{
				// Comments end at the end marker or at the next fmza/fmkt start line.
				var 終了行 = "#注釈終了#|^fm(za|kt)\\s";
				while (true)
				{
					行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, false);
					if (Regex.IsMatch(行, 終了行))
						break;
					注釈行lst.Add(行);
				}
			}
			catch
			{
			}
			作品.注釈行 = 注釈行lst.ToArray();
			return 作品;
		}

		static CL作品 NFM作品切出し(IEnumerable<string> テキスト列)
		{
			int 読行i = 0;
			string 行;
			var 作品 = new CL作品();
			try
			{
				行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				if (Regex.IsMatch(行, RE_NFMルール手数タイトル))
				{
					// Group 1 holds the rule and step count, group 2 the title.
					作品.タイトル = Regex.Replace(行, RE_NFMルール手数タイトル, "$2");
					作品.ルール条件手数 = Regex.Replace(行, RE_NFMルール手数タイトル, "$1");
				}
				else
				{
					作品.ルール条件手数 = 行;
				}
				行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				if (Regex.IsMatch(行, RE筋字行))
					行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				if (Regex.IsMatch(行, RE横枠行))
				{
					行 = Regex.Replace(行, RE横枠行, "$1");
					作品.筋数 = 行.Length / 3;
				}
				else
				{
					return null;
				}

				var 盤面行 = new List<string>();
				行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				int 段数 = 1;
				while (true)
				{
					盤面行.Add(Regex.Replace(行, RE盤面行, "$1"));
					行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
					if (Regex.IsMatch(行, RE横枠行))
						break;
					段数++;
				}
				作品.段数 = 段数;
				作品.盤面行 = 盤面行.ToArray();

				行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				作品.攻方持駒 = Regex.Replace(行, RE持駒行, string.Empty);
			}
			catch
			{
				return null;
			}
			try
			{
				行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				if (!Regex.IsMatch(行, RE注釈開始行))
					return 作品;
			}
			catch
			{
				return 作品;
			}
			var 注釈行lst = new List<string>();
			try
			{
				var 終了行 = "#注釈終了#|^nfm\\s";
				while (true)
				{
					行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, false);
					if (Regex.IsMatch(行, 終了行))
						break;
					注釈行lst.Add(行);
				}
			}
			catch
			{
			}
			作品.注釈行 = 注釈行lst.ToArray();
			return 作品;
		}

		static CL作品 FM作品切出し(IEnumerable<string> テキスト列)
		{
			int 読行i = 0;
			string 行;
			var 作品 = new CL作品();
			var 注釈行lst = new List<string>();
			try
			{
				while (true)
				{
					行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
					if (!Regex.IsMatch(行, REオプション情報))
						break;
					if (Regex.IsMatch(行, RE_FMフェアリー駒情報, RegexOptions.IgnoreCase))
						注釈行lst.Add(行);
				}
				作品.注釈行 = 注釈行lst.ToArray();
				作品.タイトル = 行;
				行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				var RE盤面部行 = RE持駒行 + "|" + RE筋字行 + "|" + RE横枠行;
				if (Regex.IsMatch(行, RE盤面部行))
				{
					// A single header line may hold both the rule and the title; it is split when
					// it matches.
					if (Regex.IsMatch(作品.タイトル, RE_NFMルール手数タイトル))
					{
						作品.ルール条件手数 = Regex.Replace(作品.タイトル, RE_NFMルール手数タイトル, "$1");
						作品.タイトル = Regex.Replace(作品.タイトル, RE_NFMルール手数タイトル, "$2");
					}
					else
					{
						作品.ルール条件手数 = 作品.タイトル;
						作品.タイトル = string.Empty;
					}
				}
				else
				{
					if (Regex.IsMatch(行, RE_NFMルール手数タイトル))
					{
						作品.タイトル = Regex.Replace(行, RE_NFMルール手数タイトル, "$2");
						作品.ルール条件手数 = Regex.Replace(行, RE_NFMルール手数タイトル, "$1");
					}
					else
					{
						作品.ルール条件手数 = 行;
					}
					行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				}
				if (Regex.IsMatch(行, RE持駒行))
				{
					作品.受方持駒 = Regex.Replace(行, RE持駒行, string.Empty);
					行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				}
				if (Regex.IsMatch(行, RE筋字行))
					行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				if (Regex.IsMatch(行, RE横枠行))
				{
					行 = Regex.Replace(行, RE横枠行, "$1");
					作品.筋数 = 行.Length / 3;
				}
				else
				{
					return null;
				}

				var 盤面行 = new List<string>();
				行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				int 段数 = 1;
				while (true)
				{
					盤面行.Add(Regex.Replace(行, RE盤面行, "$1"));
					行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
					if (Regex.IsMatch(行, RE横枠行))
						break;
					段数++;
				}
				作品.段数 = 段数;
				作品.盤面行 = 盤面行.ToArray();

				行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				if (Regex.IsMatch(行, RE持駒行))
					作品.攻方持駒 = Regex.Replace(行, RE持駒行, string.Empty);
				else
					return null;
			}
			catch
			{
				return null;
			}
			try
			{
				行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				if (!Regex.IsMatch(行, RE注釈開始行))
					return 作品;
			}
			catch
			{
				return 作品;
			}
			try
			{
				var 終了行 = @"#注釈終了#|^nfm\s";
				while (true)
				{
					行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, false);
					if (Regex.IsMatch(行, 終了行))
						break;
					注釈行lst.Add(行);
				}
			}
			catch
			{
			}
			作品.注釈行 = 注釈行lst.ToArray();
			return 作品;
		}

		/// <summary>
		/// A final diagram has the fixed title 最終図 and an empty rule. Both hand lines and the frame
		/// must be present.
		/// </summary>
		static CL作品 最終図切出し(IEnumerable<string> テキスト列)
		{
			int 読行i = 0;
			string 行;
			var 作品 = new CL作品();
			作品.タイトル = @"最終図";
			作品.ルール条件手数 = string.Empty;
			try
			{
				行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				if (Regex.IsMatch(行, RE最終図持駒行))
				{
					作品.受方持駒 = Regex.Replace(行, RE最終図持駒行, string.Empty);
					行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				}
				if (Regex.IsMatch(行, RE最終図筋字行))
					行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				if (Regex.IsMatch(行, RE最終図横枠行))
				{
					行 = Regex.Replace(行, RE最終図横枠行, "$3");
					作品.筋数 = 行.Length / 3;
				}
				else
				{
					return null;
				}

				var 盤面行 = new List<string>();
				行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				int 段数 = 1;
				while (true)
				{
					盤面行.Add(Regex.Replace(行, RE最終図盤面行, "$3"));
					行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
					if (Regex.IsMatch(行, RE最終図横枠行))
						break;
					段数++;
				}
				作品.段数 = 段数;
				作品.盤面行 = 盤面行.ToArray();

				行 = CL作品抽出.テキスト取得(テキスト列, ref 読行i, true);
				if (Regex.IsMatch(行, RE最終図持駒行))
					作品.攻方持駒 = Regex.Replace(行, RE最終図持駒行, string.Empty);
				else
					return null;
			}
			catch
			{
				return null;
			}
			return 作品;
		}
	}
}
