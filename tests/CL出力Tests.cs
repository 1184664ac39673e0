/*
 * Checks automatic output naming, image formats and the text round trip on the shared main screen,
 * and that EMF output creates a file.
 */
using System.IO;
using System.Linq;
using NUnit.Framework;

namespace Shogi3.Tests
{
    [TestFixture]
    public class CL出力Tests
    {
        [Test]
        public void 自動出力は大文字を含むフォルダに連番で画像とテキストを書きテキストは同じ作品として開ける()
        {
            var 主制御 = SC試験補助.主画面.主制御;
            var 出力先 = SC試験補助.主画面出力先;
            // A name with text after the number must not count, so numbering still starts at 001
            // and the four formats take 001 to 004.
            File.WriteAllText(Path.Combine(出力先, "Shogi3_007.png.bak"), "控え");   // 連番の名の後に続きのある名は数えない
            foreach (var 形式 in new[] { "PNG形式", "GIF形式", "BMP形式", "テキスト形式" })
            {
                主制御.基本環境.画像データ形式 = 形式;
                SC試験補助.モーダル操作(() => SC試験補助.釦押下("出力釦"), SC試験補助.了解);
            }
            var 書いた = Directory.GetFiles(出力先).Select(Path.GetFileName).OrderBy(x => x).ToArray();
            CollectionAssert.IsSubsetOf(new[] { "Shogi3_001.png", "Shogi3_002.gif", "Shogi3_003.bmp", "Shogi3_004.txt" }, 書いた);
            using (var 画像 = System.Drawing.Image.FromFile(Path.Combine(出力先, "Shogi3_001.png")))
            { Assert.AreEqual(主制御.作品列[主制御.作品番号].原画.画板.Size, 画像.Size); }

            var 元 = 主制御.作品列[主制御.作品番号];
            // A separate controller with its own settings reads the text back, so the comparison
            // does not rely on the main screen's state.
            var 読戻し = new CL主制御(new[] { SC試験補助.設定ファイル作成(SC試験補助.作業フォルダ("読戻し")) });
            読戻し.作品読込み(Path.Combine(出力先, "Shogi3_004.txt"));
            var 作品 = 読戻し.作品列[1];
            // The written text must hold exactly one work, and it must match the original field by
            // field.
            Assert.AreEqual(1, 読戻し.作品列.Length);
            Assert.AreEqual(元.タイトル, 作品.タイトル);
            Assert.AreEqual(元.ルール条件手数, 作品.ルール条件手数);
            Assert.AreEqual(元.攻方持駒, 作品.攻方持駒);
            Assert.AreEqual(元.受方持駒, 作品.受方持駒);
            CollectionAssert.AreEqual(元.盤面行, 作品.盤面行);
            CollectionAssert.AreEqual(元.注釈行, 作品.注釈行);
        }

        [Test]
        public void EMF出力はファイルを作る()
        {
            var 主制御 = new CL主制御(new[] { SC試験補助.設定ファイル作成(SC試験補助.作業フォルダ("EMF")) });
            主制御.作品読込み(SC試験補助.データ("sample.txt"));
            var パス = Path.Combine(SC試験補助.作業フォルダ("EMF出力"), "図.emf");
            主制御.画像作成(パス);
            Assert.IsTrue(File.Exists(パス));
        }
    }
}
