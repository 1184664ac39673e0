/*
 * Draws a work with its settings onto any Graphics. 描画 paints the title, rule and hand lines above
 * the board, then the grid and pieces, then the lower hand lines and notes, moving a running y
 * down as each line is drawn. CL作品.原画作成 calls it on a bitmap and EMF出力 calls it on a metafile, so
 * both outputs share one CL描画仕様 layout. 持駒編集 and 枚数解釈 rewrite hand text for display.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Text.RegularExpressions;

namespace Shogi3
{
    //================================================================
    // 原画作成（画板と EMF に同じ描画をする）
    //================================================================
    public static class SC原画作成
    {
        // 作品を EMF に書き出す。切取区画があればその区画だけを原点に寄せて書く
        public static void EMF出力(CL基本環境 基本環境, CL表示仕様 表示仕様, CL従属環境 従属環境, CL作品 作品, string パス, Rectangle? 切取区画 = null)
        {
            var 描画仕様 = new CL描画仕様(基本環境, 表示仕様, 従属環境, 作品);
            var 区画 = 切取区画 ?? new Rectangle(Point.Empty, 描画仕様.描画サイズ);
            using (var 参照画板 = new Bitmap(1, 1))
            using (var 参照 = Graphics.FromImage(参照画板))
            {
                // Metafile needs a reference device context. A 1x1 bitmap's Graphics supplies one,
                // and it is released as soon as the metafile exists.
                var hdc = 参照.GetHdc();
                using (var 図 = new Metafile(パス, hdc, new Rectangle(Point.Empty, 区画.Size), MetafileFrameUnit.Pixel, EmfType.EmfPlusDual))
                {
                    参照.ReleaseHdc(hdc);
                    using (var 描画 = Graphics.FromImage(図))
                    {
                        // Shifting by the crop origin puts that point at (0,0), so a crop of
                        // (40,30,100,80) gives a 100x80 file showing that region.
                        描画.TranslateTransform(-区画.X, -区画.Y);
                        SC原画作成.描画(描画, 基本環境, 表示仕様, 従属環境, 作品, 描画仕様);
                    }
                }
            }
        }

        public static void 描画(Graphics 描画, CL基本環境 基本環境, CL表示仕様 表示仕様, CL従属環境 従属環境, CL作品 作品, CL描画仕様 仕様)
        {
            描画.Clear(Color.White);
            描画.TextRenderingHint = 基本環境.描画文字列処理指定;
            var 黒 = Brushes.Black;

            // 盤面の上：タイトル、ルール、受方持駒
            float y = 基本環境.最上段行間;
            if (表示仕様.タイトル表示Q && 作品.タイトル.NotEmpty())
            {
                描画.DrawString(作品.タイトル, 基本環境.語文字母, 黒, 仕様.盤面左 + 基本環境.タイトル微調横, y);
                y += 従属環境.タイトル行高;
            }
            if (表示仕様.ルール表示Q && 作品.ルール条件手数.NotEmpty())
            {
                描画.DrawString(作品.ルール条件手数, 基本環境.語文字母, 黒, 仕様.盤面左 + 基本環境.ルール微調横, y);
                y += 従属環境.ルール行高;
            }
            if (表示仕様.攻方持駒表示Q && 作品.受方持駒ありQ && 表示仕様.受方持駒表示様 == EN受方持駒表示様.盤面上)
            { 持駒描画(描画, 基本環境, 仕様, "持駒", 作品.受方持駒, 表示仕様.受方持駒面表示様, y); }

            // 盤面：切った辺は描画仕様が足した10pxだけ開けておく
            var 左切Q = 表示仕様.終了筋 != 作品.筋数;
            var 右切Q = 表示仕様.開始筋 != 1;
            var 上切Q = 表示仕様.開始段 != 1;
            var 下切Q = 表示仕様.終了段 != 作品.段数;
            // Squares are one pixel narrower than 枡巾 so that neighbours share a line. With 枡巾 41
            // and 9 files, 巾 is 40 and x1 = x0 + 360.
            int 巾 = 従属環境.枡巾 - 1, 高 = 従属環境.枡高 - 1;
            int x0 = 仕様.盤面左 + (左切Q ? 10 : 0), y0 = 仕様.盤面上 + (上切Q ? 10 : 0);
            int 筋列数 = 表示仕様.終了筋 - 表示仕様.開始筋 + 1, 段列数 = 表示仕様.終了段 - 表示仕様.開始段 + 1;
            int x1 = x0 + 巾 * 筋列数, y1 = y0 + 高 * 段列数;
            // Grid lines span all of 盤面上..盤面下 (and 盤面左..盤面右), so on a cut side they run on into
            // the 10px gap.
            for (var i = 0; i <= 筋列数; i++)
            { 描画.DrawLine(Pens.Black, x0 + 巾 * i, 仕様.盤面上, x0 + 巾 * i, 仕様.盤面下); }
            for (var i = 0; i <= 段列数; i++)
            { 描画.DrawLine(Pens.Black, 仕様.盤面左, y0 + 高 * i, 仕様.盤面右, y0 + 高 * i); }
            // Thick outer lines are drawn only on sides that are not cut; square caps make the
            // corners meet.
            using (var 外枠 = new Pen(Color.Black, 基本環境.外枠線巾) { StartCap = LineCap.Square, EndCap = LineCap.Square })
            {
                if (Util.Not(左切Q)) { 描画.DrawLine(外枠, x0, 仕様.盤面上, x0, 仕様.盤面下); }
                if (Util.Not(右切Q)) { 描画.DrawLine(外枠, x1, 仕様.盤面上, x1, 仕様.盤面下); }
                if (Util.Not(上切Q)) { 描画.DrawLine(外枠, 仕様.盤面左, y0, 仕様.盤面右, y0); }
                if (Util.Not(下切Q)) { 描画.DrawLine(外枠, 仕様.盤面左, y1, 仕様.盤面右, y1); }
            }

            using (var 中央 = new StringFormat(StringFormatFlags.NoWrap) { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                for (var 筋 = 表示仕様.開始筋; 筋 <= 表示仕様.終了筋; 筋++)
                {
                    // The highest shown file sits at the left edge x0. With 開始筋 1 and 終了筋 9, file
                    // 9 is at x0 and file 1 is at x0 + 8*巾.
                    var x = x0 + 巾 * (表示仕様.終了筋 - 筋);
                    if (表示仕様.筋字表示Q)
                    {
                        var 区画 = new RectangleF(x + 基本環境.筋字微調横, 仕様.盤面上 - 従属環境.筋段字高 + 基本環境.筋字微調竪, 従属環境.枡巾, 従属環境.筋段字高);
                        描画.DrawString((表示仕様.筋開始数字 + 筋 - 1).ToString(), 基本環境.筋段字母, 黒, 区画, 中央);
                    }
                    for (var 段 = 表示仕様.開始段; 段 <= 表示仕様.終了段; 段++)
                    {
                        // PadRight keeps a short row from throwing. Each square is two characters,
                        // marker then piece, and an empty square ('・' or blank) draws nothing.
                        var 枡 = 作品.盤面行[段 - 1].PadRight(作品.筋数 * 2).Substring((作品.筋数 - 筋) * 2, 2);
                        var yy = y0 + 高 * (段 - 表示仕様.開始段);
                        if (枡[1] == '・' || 枡[1] == ' ')
                        { continue; }
                        // 'v' pieces and 'n' pieces each use their own offset and angle from 従属環境;
                        // any other marker draws as an attacker's piece.
                        if (枡[0] == 'v')
                        { 回転描画(描画, 枡.Substring(1), 基本環境.駒面字母, x + 従属環境.受盤駒原補横, yy + 従属環境.受盤駒原補竪, 従属環境.受盤駒回転角); }
                        else if (枡[0] == 'n')
                        { 回転描画(描画, 枡.Substring(1), 基本環境.駒面字母, x + 従属環境.中盤駒原補横, yy + 従属環境.中盤駒原補竪, 従属環境.中盤駒回転角); }
                        else
                        { 回転描画(描画, 枡.Substring(1), 基本環境.駒面字母, x + 従属環境.攻盤駒原補横, yy + 従属環境.攻盤駒原補竪, 従属環境.攻盤駒回転角); }
                    }
                }
                if (表示仕様.段字表示Q)
                {
                    for (var 段 = 表示仕様.開始段; 段 <= 表示仕様.終了段; 段++)
                    {
                        var 字 = Util.漢数編集(表示仕様.段開始数字 + 段 - 1);   // 十段からは二字：欄より広ければ欄を広げて盤面に掛けない
                        var 区画 = new RectangleF(仕様.盤面右 + 基本環境.段字微調横, y0 + 高 * (段 - 表示仕様.開始段) + 基本環境.段字微調竪, Math.Max(従属環境.筋段字巾, 描画.MeasureString(字, 基本環境.筋段字母).Width), 従属環境.枡高);
                        描画.DrawString(字, 基本環境.筋段字母, 黒, 区画, 中央);
                    }
                }
            }

            // 盤面の下：攻方持駒、受方持駒（攻方持駒下）、注釈
            float 下 = 仕様.盤面下;
            if (表示仕様.攻方持駒表示Q && 作品.攻方持駒ありQ)
            { 持駒描画(描画, 基本環境, 仕様, 仕様.盤下受持駒行高 > 0 ? "攻方持駒" : "持駒", 作品.攻方持駒, 表示仕様.攻方持駒面表示様, 下 + 基本環境.攻持駒上行間); }
            // 下 moves by 実効攻持駒行高 whether or not the line was drawn.
            下 += 仕様.実効攻持駒行高;
            if (仕様.盤下受持駒行高 > 0)
            {
                持駒描画(描画, 基本環境, 仕様, "受方持駒", 作品.受方持駒, 表示仕様.受方持駒面表示様, 下);
                下 += 仕様.盤下受持駒行高;
            }
            if (表示仕様.注釈表示Q)
            {
                foreach (var 行 in 作品.注釈行)
                {
                    // Each note line adds its top spacing before and its text height after, so a
                    // negative 注釈上行間 pulls the lines closer together.
                    下 += 基本環境.注釈上行間;
                    描画.DrawString(行, 基本環境.語文字母, 黒, 仕様.盤面左 + 基本環境.注釈微調横, 下);
                    下 += 従属環境.語文字高;
                }
            }
        }

        static void 回転描画(Graphics 描画, string 字, Font 字母, float x, float y, int 回転角)
        {
            // Save and Restore undo the translate and rotate, so later drawing keeps the caller's
            // transform, including EMF出力's crop shift. The text turns about its top-left corner at
            // (x, y).
            var 状態 = 描画.Save();
            描画.TranslateTransform(x, y);
            描画.RotateTransform(回転角);
            描画.DrawString(字, 字母, Brushes.Black, 0, 0);
            描画.Restore(状態);
        }

        static void 持駒描画(Graphics 描画, CL基本環境 基本環境, CL描画仕様 仕様, string 札, string 持駒, EN持駒面表示様 様, float y)
        {
            描画.DrawString(札, 基本環境.語文字母, Brushes.Black, 仕様.盤面左 + 基本環境.持駒札微調横, y);
            描画.DrawString(持駒編集(持駒, 様), 基本環境.駒面字母, Brushes.Black, 仕様.盤面左 + 仕様.持駒札巾 + 10 + 基本環境.持駒微調横, y);
        }

        // 駒ｎ は駒と枚数、駒駒・駒駒駒 は二・三枚まで駒を並べ、それを超えれば枚数を書く
        public static string 持駒編集(string 持駒, EN持駒面表示様 様)
        {
            // The enum value plus one is the largest count spelled out by repeating the piece. Per
            // the tests, 駒ｎ allows 1, 駒駒 allows 2 and 駒駒駒 allows 3.
            var 並べ上限 = (int)様 + 1;
            // Each match is one piece character followed by an optional count in ASCII, full-width
            // or kanji digits. Whitespace (including the full-width space), 、 and commas end a
            // match.
            return Regex.Replace(持駒, @"([^\s、,0-9０-９〇一二三四五六七八九十])([0-9０-９〇一二三四五六七八九十]*)", m =>
            {
                var 枚数 = 枚数解釈(m.Groups[2].Value);
                if (枚数 <= 並べ上限)
                { return new string(m.Groups[1].Value[0], 枚数); }
                // Over the limit, the count is rewritten in kanji. 歩十七 parses to 17, so 十 is 1 and
                // 一 is 7, giving 歩十七; 歩10 gives 歩十 and 角2 gives 角二.
                int 十 = 枚数 / 10, 一 = 枚数 % 10;
                return m.Groups[1].Value + (十 > 1 ? Util.漢数編集(十) : "") + (十 > 0 ? "十" : "") + (一 > 0 || 十 == 0 ? Util.漢数編集(一) : "");
            });
        }

        static int 枚数解釈(string 数字)
        {
            if (数字.Length == 0)
            { return 1; }
            int 値 = 0, 位 = 0;
            foreach (var 字 in 数字)
            {
                // 十 multiplies the digits before it, or 1 if there are none, by ten. For 二十三, 20
                // is added at 十 and then 3, giving 23; 十七 gives 17.
                if (字 == '十')
                {
                    値 += (位 == 0 ? 1 : 位) * 10;
                    位 = 0;
                }
                else
                {
                    var 漢 = "〇一二三四五六七八九".IndexOf(字);
                    // Kanji digits map through their index, and ASCII or full-width digits through
                    // char.GetNumericValue. Plain digits accumulate positionally, so "17" parses
                    // as 17.
                    位 = 位 * 10 + (漢 >= 0 ? 漢 : (int)char.GetNumericValue(字));
                }
            }
            return 値 + 位;
        }
    }
}
