using System;
using System.Drawing;
using System.Linq;

namespace Shogi3
{
	public class CL描画仕様
	{
		public int 盤面左 { get; set; }
		public int 盤面右 { get; set; }
		public int 盤面上 { get; set; }
		public int 盤面下 { get; set; }
		public int 注釈行数 { get; set; }
		public int タイトル巾 { get; set; }
		public int ルール巾 { get; set; }
		public int 持駒札巾 { get; set; }
		public int 攻方持駒巾 { get; set; }
		public int 受方持駒巾 { get; set; }
		public int 最大注釈行巾 { get; set; }
		public int 攻持駒行長 { get; set; }
		public int 受持駒行長 { get; set; }
		public int 実効攻持駒行高 { get; set; }
		public int 盤下受持駒行高 { get; set; }
		public int 注釈全行高 { get; set; }
		public Size 描画サイズ { get; set; }

		public CL描画仕様(CL基本環境 基本環境, CL表示仕様 表示仕様, CL従属環境 従属環境, CL作品 作品)
		{
			初期設定(基本環境, 表示仕様, 従属環境, 作品);
		}

		public CL描画仕様(CL描画仕様 元情報)
		{
			foreach (var w1 in GetType().GetProperties())
				w1.SetValue(this, w1.GetValue(元情報, null), null);
		}

		void 初期設定(CL基本環境 基本環境, CL表示仕様 表示仕様, CL従属環境 従属環境, CL作品 作品)
		{
			if (作品 == null)
				注釈行数 = 0;
			else
				注釈行数 = 作品.注釈行.Length;
			盤面左 = 基本環境.盤面左側間;
			盤面上 = 基本環境.最上段行間;
			if (作品 != null)
			{
				if (Util.NotEmpty(作品.タイトル) && 表示仕様.タイトル表示Q)
					盤面上 += 従属環境.タイトル行高;
				if (Util.NotEmpty(作品.ルール条件手数) && 表示仕様.ルール表示Q)
					盤面上 += 従属環境.ルール行高;
				if (表示仕様.攻方持駒表示Q && 作品.受方持駒ありQ && 表示仕様.受方持駒表示様 == EN受方持駒表示様.盤面上)
					盤面上 += 従属環境.受持駒行高;
			}
			if (表示仕様.筋字表示Q)
				盤面上 += 従属環境.筋段字高;
			if (作品 != null && 部分図Q(表示仕様, 作品))
			{
				if (表示仕様.開始筋 == 1 && 表示仕様.終了筋 == 作品.筋数)
					盤面右 = 盤面左 + (従属環境.枡巾 - 1) * 作品.筋数;
				else if (表示仕様.開始筋 != 1 && 表示仕様.終了筋 != 作品.筋数)
					盤面右 = 盤面左 + (従属環境.枡巾 - 1) * (表示仕様.終了筋 - 表示仕様.開始筋 + 1) + 20;
				else
					盤面右 = 盤面左 + (従属環境.枡巾 - 1) * (表示仕様.終了筋 - 表示仕様.開始筋 + 1) + 10;
				if (表示仕様.開始段 == 1 && 表示仕様.終了段 == 作品.段数)
					盤面下 = 盤面上 + (従属環境.枡高 - 1) * 作品.段数;
				else if (表示仕様.開始段 != 1 && 表示仕様.終了段 != 作品.段数)
					盤面下 = 盤面上 + (従属環境.枡高 - 1) * (表示仕様.終了段 - 表示仕様.開始段 + 1) + 20;
				else
					盤面下 = 盤面上 + (従属環境.枡高 - 1) * (表示仕様.終了段 - 表示仕様.開始段 + 1) + 10;
			}
			else
			{
				盤面右 = 盤面左 + (従属環境.枡巾 - 1) * (作品 == null ? 表示仕様.終了筋 : 作品.筋数);
				盤面下 = 盤面上 + (従属環境.枡高 - 1) * (作品 == null ? 表示仕様.終了段 : 作品.段数);
			}
			タイトル巾 = 0;
			ルール巾 = 0;
			持駒札巾 = 0;
			攻方持駒巾 = 0;
			受方持駒巾 = 0;
			最大注釈行巾 = 0;
			攻持駒行長 = 0;
			受持駒行長 = 0;
			実効攻持駒行高 = 0;
			盤下受持駒行高 = 0;
			注釈全行高 = 0;
			if (作品 == null)
			{
				描画サイズ = new Size(盤面右 + 従属環境.筋段字巾 + 基本環境.盤面右側間,
					盤面下 + 従属環境.攻持駒行高 + 基本環境.最上段行間);
				return;
			}
			using (var w画像 = new Bitmap(1, 1))
			{
				using (var w描画 = Graphics.FromImage(w画像))
				{
					using (var w書式 = new StringFormat())
					{
						if (表示仕様.タイトル表示Q)
						{
							var w寸法F = w描画.MeasureString(作品.タイトル, 基本環境.語文字母, 1000, w書式);
							var w寸法 = w寸法F.ToSize();
							タイトル巾 = w寸法.Width;
						}
						if (表示仕様.ルール表示Q)
						{
							var w寸法F = w描画.MeasureString(作品.ルール条件手数, 基本環境.語文字母, 1000, w書式);
							var w寸法 = w寸法F.ToSize();
							ルール巾 = w寸法.Width;
						}
						if (作品.受方持駒ありQ && 表示仕様.受方持駒表示様 == EN受方持駒表示様.攻方持駒下)
						{
							var w寸法F = w描画.MeasureString("何方持駒", 基本環境.語文字母, 1000, w書式);
							var w寸法 = w寸法F.ToSize();
							持駒札巾 = w寸法.Width;
						}
						else
						{
							var w寸法F = w描画.MeasureString("持駒", 基本環境.語文字母, 1000, w書式);
							var w寸法 = w寸法F.ToSize();
							持駒札巾 = w寸法.Width;
						}
						if (表示仕様.攻方持駒表示Q)
						{
							var w寸法F = w描画.MeasureString(SC原画作成.持駒編集(作品.攻方持駒, 表示仕様.攻方持駒面表示様), 基本環境.駒面字母, 1000, w書式);
							var w寸法 = w寸法F.ToSize();
							攻方持駒巾 = w寸法.Width;
						}
						if (作品.受方持駒ありQ && 表示仕様.受方持駒表示様 != EN受方持駒表示様.表示しない)
						{
							var w寸法F = w描画.MeasureString(SC原画作成.持駒編集(作品.受方持駒, 表示仕様.受方持駒面表示様), 基本環境.駒面字母, 1000, w書式);
							var w寸法 = w寸法F.ToSize();
							受方持駒巾 = w寸法.Width;
						}
						if (表示仕様.注釈表示Q && 作品.注釈ありQ)
							最大注釈行巾 = Enumerable.Max(作品.注釈行, x => w描画.MeasureString(x, 基本環境.語文字母, 1000, w書式).ToSize().Width);
					}
				}
			}

			攻持駒行長 = 攻方持駒巾 == 0 ? 0 : 持駒札巾 + 10 + (int)Math.Ceiling(基本環境.持駒微調横) + 攻方持駒巾;
			受持駒行長 = 受方持駒巾 == 0 ? 0 : 持駒札巾 + 10 + (int)Math.Ceiling(基本環境.持駒微調横) + 受方持駒巾;
			実効攻持駒行高 = 作品.攻方持駒ありQ && 表示仕様.攻方持駒表示Q ? 従属環境.攻持駒行高 : 基本環境.攻持駒上行間;
			盤下受持駒行高 = 表示仕様.攻方持駒表示Q && 作品.受方持駒ありQ && 表示仕様.受方持駒表示様 == EN受方持駒表示様.攻方持駒下
				? 従属環境.受持駒行高 : 0;
			注釈全行高 = 表示仕様.注釈表示Q ? 従属環境.注釈行高 * 注釈行数 : 0;
			描画サイズ = new Size(Util.最大(
				盤面右 + (表示仕様.段字表示Q ? 従属環境.筋段字巾 : 0) + 基本環境.盤面右側間,
					盤面左 + タイトル巾 + (int)Math.Ceiling(基本環境.タイトル微調横) + 従属環境.筋段字巾,
					盤面左 + ルール巾 + (int)Math.Ceiling(基本環境.ルール微調横) + 従属環境.筋段字巾,
					盤面左 + 攻持駒行長 + 従属環境.筋段字巾,
					盤面左 + 受持駒行長 + 従属環境.筋段字巾,
					盤面左 + 最大注釈行巾 + 従属環境.筋段字巾),
				盤面下 + 実効攻持駒行高 + 盤下受持駒行高 + 注釈全行高 + 基本環境.最上段行間);
		}

		bool 部分図Q(CL表示仕様 表示仕様, CL作品 作品)
		{
			return 表示仕様.開始筋 != 1 || 表示仕様.開始段 != 1 ||
				表示仕様.終了筋 != 作品.筋数 || 表示仕様.終了段 != 作品.段数;
		}
	}
}
