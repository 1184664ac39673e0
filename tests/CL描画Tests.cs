using System.Drawing;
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
        }

        [Test]
        public void 指示描画サイズが大きければ画板をそれに合わせる()
        {
            主制御.原画再作成(new Size(1000, 900));
            Assert.AreEqual(new Size(1000, 900), 作品.原画.画板.Size);
            主制御.原画再作成(new Size(10, 10));
            Assert.AreEqual(作品.描画仕様.描画サイズ, 作品.原画.画板.Size);
        }

        [Test]
        public void 持駒は表示様に従って枚数を書くか駒を並べる()
        {
            const string 持駒 = "金二　銀　桂三 歩十七";
            Assert.AreEqual("金二　銀　桂三 歩十七", SC原画作成.持駒編集(持駒, EN持駒面表示様.駒ｎ));
            Assert.AreEqual("金金　銀　桂三 歩十七", SC原画作成.持駒編集(持駒, EN持駒面表示様.駒駒));
            Assert.AreEqual("金金　銀　桂桂桂 歩十七", SC原画作成.持駒編集(持駒, EN持駒面表示様.駒駒駒));
            Assert.AreEqual("飛角二歩十", SC原画作成.持駒編集("飛角2歩10", EN持駒面表示様.駒ｎ));
        }
    }
}
