using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shogi3
{
	public class CL_FMO作品抽出 : CL作品抽出, I作品抽出
	{
		static string RE最終図OR開始行
		{
			get { return @"^.*持駒：.*持駒：|" + @"^\+((---)+)\+.*\+((---)+)\+|" + RE開始行; }
		}

		public CL作品列 実行(List<string> テキスト列)
		{
			var 作品列 = new List<CL作品>();
			var 言 = テキスト列.AsEnumerable();
			while (true)
			{
				言 = 言.SkipWhile(x => !Regex.IsMatch(x, RE開始行));
				var w1 = 切出し分類(言);
				if (w1 != null)
				{
					作品列.Add(w1);
					if (作品列.Count < 100)
					{
						言 = 言.SkipWhile(x => !Regex.IsMatch(x, RE横枠行)).Skip(w1.段数 + 3);

						var w再開 = false;
						while (true)
						{
							言 = 言.SkipWhile(x => !Regex.IsMatch(x, RE最終図OR開始行));
							var 要素数 = 言.Count();
							if (要素数 == 0)
								break;
							if (Regex.IsMatch(言.ElementAt(0), RE開始行))
							{
								w再開 = true;
								break;
							}
							var w2 = FMO作品切出し2(言);
							if (w2 == null)
							{
								w再開 = true;
								break;
							}
							作品列.Add(w2);
							if (作品列.Count >= 100)
								break;
							言 = 言.SkipWhile(x => !Regex.IsMatch(x, RE横枠行2)).Skip(w2.段数 + 3);
						}
						if (w再開)
							continue;
					}
				}
				break;
			}
			return new CL作品列(作品列.ToArray());
		}

		static CL作品 切出し分類(IEnumerable<string> テキスト列)
		{
			var w1 = テキスト列.FirstOrDefault() ?? string.Empty;
			var w2 = テキスト列.Skip(1);
			if (Regex.IsMatch(w1, RE_SHOGI3盤面開始))
				return SHOGI3作品切出し(w2);
			if (Regex.IsMatch(w1, RE_FMZA開始行))
				return FMZA作品切出し(w2);
			if (Regex.IsMatch(w1, RE_NFM開始行))
				return NFM作品切出し(w2);
			if (Regex.IsMatch(w1, RE_FM開始行))
				return FM作品切出し(w2);
			return null;
		}

		static CL作品 SHOGI3作品切出し(IEnumerable<string> テキスト列)
		{
			int w1 = 0;
			var w言 = テキスト列;
			string w2;
			var w作品 = new CL作品();
			try
			{
				w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				var w3 = RE持駒行 + "|" + RE筋字行 + "|" + RE横枠行;
				if (Regex.IsMatch(w2, w3))
				{
					w作品.ルール条件手数 = string.Empty;
					w作品.タイトル = string.Empty;
				}
				else
				{
					w作品.タイトル = w2;
					w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
					if (Regex.IsMatch(w2, w3))
					{
						w作品.ルール条件手数 = w作品.タイトル;
						w作品.タイトル = string.Empty;
					}
					else
					{
						w作品.ルール条件手数 = w2;
						w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
					}
				}
				if (Regex.IsMatch(w2, RE持駒行))
				{
					w作品.受方持駒 = Regex.Replace(w2, RE持駒行, string.Empty);
					w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				}
				if (Regex.IsMatch(w2, RE筋字行))
					w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				if (Regex.IsMatch(w2, RE横枠行))
				{
					w2 = Regex.Replace(w2, RE横枠行, "$1");
					w作品.筋数 = w2.Length / 3;
				}
				else
				{
					return null;
				}

				var w行=new List<string>();
				w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				int w段数 = 1;
				while (true)
				{
					w行.Add(Regex.Replace(w2, RE盤面行, "$1"));
					w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
					if (Regex.IsMatch(w2, RE横枠行))
						break;
					w段数++;
				}
				w作品.段数 = w段数;
				w作品.盤面行 = w行.ToArray();

				w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				if (Regex.IsMatch(w2, RE持駒行))
					w作品.攻方持駒 = Regex.Replace(w2, RE持駒行, string.Empty);
			}
			catch
			{
				if (w作品.段数 == 0)
					return null;
			}

			var w腕 = new List<string>();
			try
			{
				var w盤面終 = "#盤面終了#|#盤面開始#";
				while (true)
				{
					w2 = CL作品抽出.テキスト取得(w言, ref w1, false);
					if (Regex.IsMatch(w2, RE注釈開始行))
						continue;
					if (Regex.IsMatch(w2, RE注釈終了行))
						break;
					if (Regex.IsMatch(w2, w盤面終))
						break;
					w腕.Add(w2);
				}
			}
			catch
			{
			}

			w作品.注釈行 = w腕.ToArray();
			return w作品;
		}

		static CL作品 FMZA作品切出し(IEnumerable<string> テキスト列)
		{
			var w言 = テキスト列;
			int w1 = 0;
			string w2;
			var w作品 = new CL作品();
			var w腕 = new List<string>();
			try
			{
				var w3 = REオプション情報 + "|" + RE_FM再開;
				do
				{
					w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				} while (Regex.IsMatch(w2, w3));
				w作品.タイトル = w2;
				w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				var w4 = RE持駒行 + "|" + RE筋字行 + "|" + RE横枠行 + "|" + REフェアリー駒情報;
				if (Regex.IsMatch(w2, w4))
				{
					w作品.ルール条件手数 = w作品.タイトル;
					w作品.タイトル = string.Empty;
				}
				else
				{
					w作品.ルール条件手数 = w2;
					w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				}
				while (true)
				{
					if (!Regex.IsMatch(w2, REフェアリー駒情報))
						break;
					w腕.Add(w2);
					w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				}
				w作品.注釈行 = w腕.ToArray();
				if (Regex.IsMatch(w2, RE持駒行))
				{
					w作品.受方持駒 = Regex.Replace(w2, RE持駒行, string.Empty);
					w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				}
				if (Regex.IsMatch(w2, RE筋字行))
					w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				if (Regex.IsMatch(w2, RE横枠行))
				{
					w2 = Regex.Replace(w2, RE横枠行, "$1");
					w作品.筋数 = w2.Length / 3;
				}
				else
				{
					return null;
				}

				var w行 = new List<string>();
				w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				int w段数 = 1;
				while (true)
				{
					w行.Add(Regex.Replace(w2, RE盤面行, "$1"));
					w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
					if (Regex.IsMatch(w2, RE横枠行))
						break;
					w段数++;
				}
				w作品.段数 = w段数;
				w作品.盤面行 = w行.ToArray();

				w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				if (Regex.IsMatch(w2, RE持駒行))
					w作品.攻方持駒 = Regex.Replace(w2, RE持駒行, string.Empty);
				else
					return null;
			}
			catch
			{
				return null;
			}
			try
			{
				w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				if (!Regex.IsMatch(w2, RE注釈開始行))
					return w作品;
			}
			catch
			{
				return w作品;
			}
			try
			{
				var w注釈終 = "#注釈終了#|^fm(za|kt)\\s";
				while (true)
				{
					w2 = CL作品抽出.テキスト取得(w言, ref w1, false);
					if (Regex.IsMatch(w2, w注釈終))
						break;
					w腕.Add(w2);
				}
			}
			catch
			{
			}
			w作品.注釈行 = w腕.ToArray();
			return w作品;
		}

		static CL作品 NFM作品切出し(IEnumerable<string> テキスト列)
		{
			var w言 = テキスト列;
			int w1 = 0;
			string w2;
			var w作品 = new CL作品();
			try
			{
				w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				if (Regex.IsMatch(w2, RE_NFMルール手数タイトル))
				{
					w作品.タイトル = Regex.Replace(w2, RE_NFMルール手数タイトル, "$2");
					w作品.ルール条件手数 = Regex.Replace(w2, RE_NFMルール手数タイトル, "$1");
				}
				else
				{
					w作品.ルール条件手数 = w2;
				}
				w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				if (Regex.IsMatch(w2, RE筋字行))
					w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				if (Regex.IsMatch(w2, RE横枠行))
				{
					w2 = Regex.Replace(w2, RE横枠行, "$1");
					w作品.筋数 = w2.Length / 3;
				}
				else
				{
					return null;
				}

				var w行 = new List<string>();
				w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				int w段数 = 1;
				while (true)
				{
					w行.Add(Regex.Replace(w2, RE盤面行, "$1"));
					w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
					if (Regex.IsMatch(w2, RE横枠行))
						break;
					w段数++;
				}
				w作品.段数 = w段数;
				w作品.盤面行 = w行.ToArray();

				w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				w作品.攻方持駒 = Regex.Replace(w2, RE持駒行, string.Empty);
			}
			catch
			{
				return null;
			}
			try
			{
				w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				if (!Regex.IsMatch(w2, RE注釈開始行))
					return w作品;
			}
			catch
			{
				return w作品;
			}
			var w腕 = new List<string>();
			try
			{
				var w注釈終 = "#注釈終了#|^nfm\\s";
				while (true)
				{
					w2 = CL作品抽出.テキスト取得(w言, ref w1, false);
					if (Regex.IsMatch(w2, w注釈終))
						break;
					w腕.Add(w2);
				}
			}
			catch
			{
			}
			w作品.注釈行 = w腕.ToArray();
			return w作品;
		}

		static CL作品 FM作品切出し(IEnumerable<string> テキスト列)
		{
			var w言 = テキスト列;
			int w1 = 0;
			string w2;
			var w作品 = new CL作品();
			var w腕 = new List<string>();
			try
			{
				while (true)
				{
					w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
					if (!Regex.IsMatch(w2, REオプション情報))
						break;
					if (Regex.IsMatch(w2, RE_FMフェアリー駒情報, RegexOptions.IgnoreCase))
						w腕.Add(w2);
				}
				w作品.注釈行 = w腕.ToArray();
				w作品.タイトル = w2;
				w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				var w3 = RE持駒行 + "|" + RE筋字行 + "|" + RE横枠行;
				if (Regex.IsMatch(w2, w3))
				{
					if (Regex.IsMatch(w作品.タイトル, RE_NFMルール手数タイトル))
					{
						w作品.ルール条件手数 = Regex.Replace(w作品.タイトル, RE_NFMルール手数タイトル, "$1");
						w作品.タイトル = Regex.Replace(w作品.タイトル, RE_NFMルール手数タイトル, "$2");
					}
					else
					{
						w作品.ルール条件手数 = w作品.タイトル;
						w作品.タイトル = string.Empty;
					}
				}
				else
				{
					if (Regex.IsMatch(w2, RE_NFMルール手数タイトル))
					{
						w作品.タイトル = Regex.Replace(w2, RE_NFMルール手数タイトル, "$2");
						w作品.ルール条件手数 = Regex.Replace(w2, RE_NFMルール手数タイトル, "$1");
					}
					else
					{
						w作品.ルール条件手数 = w2;
					}
					w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				}
				if (Regex.IsMatch(w2, RE持駒行))
				{
					w作品.受方持駒 = Regex.Replace(w2, RE持駒行, string.Empty);
					w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				}
				if (Regex.IsMatch(w2, RE筋字行))
					w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				if (Regex.IsMatch(w2, RE横枠行))
				{
					w2 = Regex.Replace(w2, RE横枠行, "$1");
					w作品.筋数 = w2.Length / 3;
				}
				else
				{
					return null;
				}

				var w行 = new List<string>();
				w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				int w段数 = 1;
				while (true)
				{
					w行.Add(Regex.Replace(w2, RE盤面行, "$1"));
					w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
					if (Regex.IsMatch(w2, RE横枠行))
						break;
					w段数++;
				}
				w作品.段数 = w段数;
				w作品.盤面行 = w行.ToArray();

				w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				if (Regex.IsMatch(w2, RE持駒行))
					w作品.攻方持駒 = Regex.Replace(w2, RE持駒行, string.Empty);
				else
					return null;
			}
			catch
			{
				return null;
			}
			try
			{
				w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				if (!Regex.IsMatch(w2, RE注釈開始行))
					return w作品;
			}
			catch
			{
				return w作品;
			}
			try
			{
				var w注釈終 = @"#注釈終了#|^nfm\s";
				while (true)
				{
					w2 = CL作品抽出.テキスト取得(w言, ref w1, false);
					if (Regex.IsMatch(w2, w注釈終))
						break;
					w腕.Add(w2);
				}
			}
			catch
			{
			}
			w作品.注釈行 = w腕.ToArray();
			return w作品;
		}

		static CL作品 FMO作品切出し2(IEnumerable<string> テキスト列)
		{
			var w言 = テキスト列;
			int w1 = 0;
			string w2;
			var w作品 = new CL作品();
			w作品.タイトル = @"最終図";
			w作品.ルール条件手数 = string.Empty;
			try
			{
				w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				if (Regex.IsMatch(w2, RE持駒行2))
				{
					w作品.受方持駒 = Regex.Replace(w2, RE持駒行2, string.Empty);
					w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				}
				if (Regex.IsMatch(w2, RE筋字行2))
					w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				if (Regex.IsMatch(w2, RE横枠行2))
				{
					w2 = Regex.Replace(w2, RE横枠行2, "$3");
					w作品.筋数 = w2.Length / 3;
				}
				else
				{
					return null;
				}

				var w行 = new List<string>();
				w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				int w段数 = 1;
				while (true)
				{
					w行.Add(Regex.Replace(w2, RE盤面行2, "$3"));
					w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
					if (Regex.IsMatch(w2, RE横枠行2))
						break;
					w段数++;
				}
				w作品.段数 = w段数;
				w作品.盤面行 = w行.ToArray();

				w2 = CL作品抽出.テキスト取得(w言, ref w1, true);
				if (Regex.IsMatch(w2, RE持駒行2))
					w作品.攻方持駒 = Regex.Replace(w2, RE持駒行2, string.Empty);
				else
					return null;
			}
			catch
			{
				return null;
			}
			return w作品;
		}
	}
}
