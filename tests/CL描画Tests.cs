/*
 * Checks the drawn image: pieces stay within their squares, the size follows the layout or a
 * larger request, wide hand lines fit, two-character rank labels clear the board, and hand text is
 * formatted as expected. Each test opens sample.txt with a fresh controller and settings file and
 * then measures pixels.
 */
using System.Drawing;
using System.Linq;
using NUnit.Framework;

namespace Shogi3.Tests
{
    [TestFixture]
    public class CL描画Tests
    {
        CL主制御 主制御;
        CL作品 作品;

        [SetUp]
        public void 見本図を開く()
        {
            主制御 = new CL主制御(new[] { SC試験補助.設定ファイル作成(SC試験補助.作業フォルダ("描画")) });
            主制御.作品読込み(SC試験補助.データ("sample.txt"));
            作品 = 主制御.作品列[1];
        }

        // 枡（筋, 段）の内側（線を除く）
        Rectangle 枡内(int 筋, int 段)
        {
            int 巾 = 主制御.従属環境.枡巾 - 1, 高 = 主制御.従属環境.枡高 - 1;
            var 左 = 作品.描画仕様.盤面左 + 巾 * (主制御.表示仕様.終了筋 - 筋);
            var 上 = 作品.描画仕様.盤面上 + 高 * (段 - 主制御.表示仕様.開始段);
            // The rectangle is inset by 2px and shrunk by 3 so that grid and frame lines fall
            // outside it.
            return new Rectangle(左 + 2, 上 + 2, 巾 - 3, 高 - 3);
        }

        public static int 黒点数(Bitmap 画板, Rectangle 区画)
        {
            var 数 = 0;
            for (var x =区画.Left; x < 区画.Right; x++)
                for (var y = 区画.Top; y < 区画.Bottom; y++)
                    if (画板.GetPixel(x, y).GetBrightness() < 0.5f) 数++;
            return 数;
        }

        [Test]
        public void 攻方受方中立の駒はそれぞれ自分の枡の中に描かれる()
        {
            var 画板 = 作品.原画.画板;
            Assert.AreEqual(作品.描画仕様.描画サイズ, 画板.Size);
            // 受方の香・玉、攻方の銀・角、中立の金と、その隣の空枡
            foreach (var 枡 in new[] { new Point(1, 1), new Point(2, 2), new Point(2, 4), new Point(7, 7), new Point(5, 4) })
            { Assert.Greater(黒点数(画板, 枡内(枡.X, 枡.Y)), 20, "枡 {0} に駒がない", 枡); }
            foreach (var 枡 in new[] { new Point(1, 2), new Point(2, 3), new Point(1, 4), new Point(6, 7), new Point(8, 7), new Point(7, 6), new Point(7, 8), new Point(4, 4), new Point(6, 4), new Point(5, 3), new Point(5, 5) })
            { Assert.AreEqual(0, 黒点数(画板, 枡内(枡.X, 枡.Y)), "空枡 {0} にはみ出した", 枡); }

            // 作品がなければ、表示仕様の範囲（既定 9x9）の盤面の寸法にする
            var 作品なし = new CL描画仕様(主制御.基本環境, 主制御.表示仕様, 主制御.従属環境, null);
            Assert.AreEqual(作品.描画仕様.盤面右, 作品なし.盤面右);
            Assert.AreEqual(作品.描画仕様.盤面下 - 作品.描画仕様.盤面上, 作品なし.盤面下 - 作品なし.盤面上);
        }

        [Test]
        public void 指示描画サイズが大きければ画板をそれに合わせる()
        {
            主制御.原画再作成(new Size(1000, 900));
            Assert.AreEqual(new Size(1000, 900), 作品.原画.画板.Size);
            // A smaller request is ignored and the layout size is kept.
            主制御.原画再作成(new Size(10, 10));
            Assert.AreEqual(作品.描画仕様.描画サイズ, 作品.原画.画板.Size);
        }

        // 区画の中で白くない点を囲む区画（細い線の字も拾う）
        static Rectangle 字の範囲(Bitmap 画板, Rectangle 区画)
        {
            var 点 = (from x in Enumerable.Range(区画.Left, 区画.Width) from y in Enumerable.Range(区画.Top, 区画.Height)
                     where 画板.GetPixel(x, y).GetBrightness() < 0.95f select new Point(x, y)).ToList();
            Assert.IsNotEmpty(点, "区画 {0} に字がない", 区画);
            return Rectangle.FromLTRB(点.Min(p => p.X), 点.Min(p => p.Y), 点.Max(p => p.X) + 1, 点.Max(p => p.Y) + 1);
        }

        [Test]
        public void 描く持駒の字で巾を測るので持駒行は画板の右端に届かない()
        {
            主制御.作品読込み(SC試験補助.データ("wide.fdb"));
            var 作品 = 主制御.作品列[1];
            var 画板 = 作品.原画.画板;
            Assert.AreEqual("飛2角2金4銀4桂4", 作品.攻方持駒);
            // The hand line starts 3px below the board and spans the full width.
            var 持駒行 = new Rectangle(0, 作品.描画仕様.盤面下 + 3, 画板.Width, 主制御.従属環境.攻持駒行高 - 3);
            Assert.Greater(黒点数(画板, 持駒行), 0);
            // The right half of a rank-label width at the image edge must stay blank, so the hand
            // line is not cut off.
            Assert.AreEqual(0, 黒点数(画板, new Rectangle(画板.Width - 主制御.従属環境.筋段字巾 / 2, 持駒行.Top, 主制御.従属環境.筋段字巾 / 2, 持駒行.Height)), "持駒が切れている");
        }

        [Test]
        public void 十段からの段字は一行で盤面の線に掛からない()
        {
            主制御.作品読込み(SC試験補助.データ("wide.fdb"));
            var 作品 = 主制御.作品列[2];
            var 画板 = 作品.原画.画板;
            Assert.AreEqual(12, 作品.段数);
            int 高 = 主制御.従属環境.枡高 - 1, 右 = 作品.描画仕様.盤面右;
            foreach (var 段 in new[] { 10, 11, 12 })
            {
                // 外枠線（既定の 2px）は 右-1～右：その右隣から字までが空いている
                var 範囲 = 字の範囲(画板, new Rectangle(右 + 1, 作品.描画仕様.盤面上 + 高 * (段 - 1) + 2, 画板.Width - 右 - 1, 高 - 3));
                // Wider than tall means the label's characters sit side by side, and a left edge
                // beyond 右+1 leaves a gap after the frame.
                Assert.Greater(範囲.Width, 範囲.Height, "{0}段の二字が横に並ばない", 段);
                Assert.Greater(範囲.Left, 右 + 1, "{0}段の字が盤面の線に掛かる", 段);
            }
        }

        [Test]
        public void 持駒は表示様に従って枚数を書くか駒を並べる()
        {
            const string 持駒 = "金二　銀　桂三 歩十七";
            // 駒ｎ keeps counts as written. 駒駒 and 駒駒駒 spell out pieces up to two and three, while
            // 歩十七 stays a count. ASCII counts turn into kanji.
            Assert.AreEqual("金二　銀　桂三 歩十七", SC原画作成.持駒編集(持駒, EN持駒面表示様.駒ｎ));
            Assert.AreEqual("金金　銀　桂三 歩十七", SC原画作成.持駒編集(持駒, EN持駒面表示様.駒駒));
            Assert.AreEqual("金金　銀　桂桂桂 歩十七", SC原画作成.持駒編集(持駒, EN持駒面表示様.駒駒駒));
            Assert.AreEqual("飛角二歩十", SC原画作成.持駒編集("飛角2歩10", EN持駒面表示様.駒ｎ));
        }
    }
}
