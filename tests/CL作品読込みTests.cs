/*
 * Checks that opening each supported text form yields the expected works. The forms are FM output
 * with its side-by-side final diagram, FM database blocks, FM XML, and framed boards from a file
 * or the clipboard. It also covers moving between works and opening text with no board. Each test
 * builds its own controller on a fresh settings file. 作品列 is indexed from 1 on both the controller
 * and the extractor result, while ToList gives 0-based indices.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NUnit.Framework;

namespace Shogi3.Tests
{
    [TestFixture]
    public class CL作品読込みTests
    {
        /// <summary>
        /// One empty 9-file row: nine ' ・' squares.
        /// </summary>
        const string 空段 = " ・ ・ ・ ・ ・ ・ ・ ・ ・";

        static CL主制御 開く(string 名前)
        {
            var 主制御 = new CL主制御(new[] { SC試験補助.設定ファイル作成(SC試験補助.作業フォルダ("読込み")) });
            主制御.作品読込み(SC試験補助.データ(名前));
            return 主制御;
        }

        [Test]
        public void FM出力は各作品と最終図を順に開く()
        {
            var 作品列 = 開く("sample.fmo").作品列.ToList();
            CollectionAssert.AreEqual(new[] { "第一作", "最終図", "第二作", "第三作", "第四作" }, 作品列.Select(x => x.タイトル).ToArray());
            CollectionAssert.AreEqual(new[] { "協力詰 3手", "", "協力自玉詰 5手", "ばか詰 7手", "詰将棋 1手" }, 作品列.Select(x => x.ルール条件手数).ToArray());

            var fm = 作品列[0];
            // Row index 1 is rank 2, and 'v' marks defender pieces in the stored two-character
            // squares.
            Assert.AreEqual(" ・ ・ ・ ・ ・ ・ ・v玉v香", fm.盤面行[1]);
            Assert.AreEqual("金二", fm.攻方持駒);
            Assert.IsFalse(fm.受方持駒ありQ);
            CollectionAssert.AreEqual(new[] { "/EF 仏=飛と同じ動き", "作意どおり" }, fm.注釈行);

            // The final diagram is read as a work of its own, right after the first one, with
            // empty rule text.
            var 最終図 = 作品列[1];
            Assert.AreEqual(" ・ ・ ・ ・ ・ ・ ・ 金 ・", 最終図.盤面行[2]);
            Assert.AreEqual("金", 最終図.攻方持駒);

            var fmza = 作品列[3];
            Assert.AreEqual("歩", fmza.受方持駒);
            Assert.AreEqual(" ・ ・ ・ ・n仏 ・ ・ ・ ・", fmza.盤面行[4]);
            CollectionAssert.AreEqual(new[] { "/EF 仏=飛と同じ動き", "仏は中立駒" }, fmza.注釈行);
            CollectionAssert.AreEqual(new[] { "１２金まで" }, 作品列[4].注釈行);

            // 最終図が読めず、後に開始行もないときは、そこまでの作品で終わる
            var 途中まで = File.ReadLines(SC試験補助.データ("sample.fmo"), Encoding.GetEncoding(932)).TakeWhile(x => !x.Contains("持駒：なし  ")).ToList();
            途中まで.AddRange(new[] { "受方持駒：なし    受方持駒：なし", "（以下略）" });
            CollectionAssert.AreEqual(new[] { "第一作" }, CL作品抽出.抽出分類(途中まで).ToList().Select(x => x.タイトル).ToArray());
        }

        [Test]
        public void FMDBは作品ごとに配置を盤面に置く()
        {
            var 主制御 = 開く("sample.fdb");
            var 作品列 = 主制御.作品列.ToList();
            Assert.AreEqual(2, 作品列.Count);
            // The shown 表示仕様 belongs to the first work, so the smaller second work does not change
            // it.
            Assert.AreEqual(9, 主制御.表示仕様.終了筋, "表示中の一作目（9x9）の表示仕様でない");
            var 一 = 作品列[0];
            Assert.AreEqual("山田太郎/ＤＢ一", 一.タイトル);
            Assert.AreEqual("協力詰 3手", 一.ルール条件手数);
            CollectionAssert.AreEqual(new[] { 空段, " ・ ・ ・ ・ ・ ・ ・ ・v玉", " ・ ・ ・ ・ ・ ・ ・ ・v香", " ・ ・ ・ ・ ・ ・ 銀 ・ ・", " ・ ・ ・ ・n金 ・ ・ ・ ・" }, 一.盤面行.Take(5).ToArray());
            CollectionAssert.AreEqual(new[] { "一行目" }, 一.注釈行);
            var 二 = 作品列[1];
            Assert.AreEqual(5, 二.筋数);
            Assert.AreEqual(" ・ ・ と ・ ・", 二.盤面行[2]);
            CollectionAssert.AreEqual(new[] { "一行だけ" }, 二.注釈行);

            // 種類の行がルールの行より前でも、中将棋詰物は 12x12 のまま
            var 中将棋 = CL作品抽出.抽出分類(new List<string> { "作品1開始", "種類：中将棋詰物", "ルール：詰将棋", "受方：11a玉", "／作品1終了" });
            Assert.AreEqual(12, 中将棋[1].筋数);
            Assert.AreEqual(" ・v玉" + string.Concat(Enumerable.Repeat(" ・", 10)), 中将棋[1].盤面行[0]);
        }

        [Test]
        public void FMXMLは日本語タグの作品も開き特殊配置を置く()
        {
            var 作品列 = 開く("sample.xml").作品列.ToList();
            Assert.AreEqual(2, 作品列.Count);
            var 一 = 作品列[0];
            Assert.AreEqual("山田太郎/ＸＭＬ一", 一.タイトル);
            CollectionAssert.AreEqual(new[] { "一行目", "/EF 仏=飛", "二行目" }, 一.注釈行);
            Assert.AreEqual(" ・ ・ ・ ・n金 ・ ・ ・ ・", 一.盤面行[4]);
            Assert.AreEqual(" ・ ・ ・n仏 ・ ・ ・ ・ ・", 一.盤面行[5]);
            Assert.AreEqual(" ・ ・ ■ ・ ・ ・ ・ ・ ・", 一.盤面行[6]);
            var 二 = 作品列[1];
            Assert.AreEqual("ＸＭＬ二", 二.タイトル);
            Assert.AreEqual("ばか詰 5手", 二.ルール条件手数);
            Assert.AreEqual(" ・ ・ ・ ・v玉", 二.盤面行[0]);
        }

        [Test]
        public void 柿木形式の盤面はファイルからもクリップボードからも開く()
        {
            var 主制御 = 開く("sample.txt");
            Clipboard.SetText(File.ReadAllText(SC試験補助.データ("sample.txt"), Encoding.GetEncoding(932)));
            // The work read from the file is kept before the clipboard is read, because 作品読込み()
            // replaces 作品列.
            var ファイル作品 = 主制御.作品列[1];
            主制御.作品読込み();
            var 貼り作品 = 主制御.作品列[1];
            foreach (var 作品 in new[] { ファイル作品, 貼り作品 })
            {
                Assert.AreEqual("見本図", 作品.タイトル);
                Assert.AreEqual("協力詰 9手", 作品.ルール条件手数);
                Assert.AreEqual("飛　歩十七", 作品.受方持駒);
                Assert.AreEqual("金二　銀　桂三", 作品.攻方持駒);
                Assert.AreEqual(" ・ ・ ・ ・n金 ・ ・ 銀 ・", 作品.盤面行[3]);
                CollectionAssert.AreEqual(new[] { "一行目の注釈", "二行目の注釈" }, 作品.注釈行);
                Assert.IsNotNull(作品.原画.画板);
            }
        }

        [Test]
        public void 前と次は両端で回り込み作品ごとの設定を戻す()
        {
            var 主制御 = 開く("sample.fmo");
            // Moving back from the first of five works wraps to 5 and takes that work's own 表示仕様
            // instance; moving forward from 5 wraps to 1.
            主制御.前移動();
            Assert.AreEqual(5, 主制御.作品番号);
            Assert.AreSame(主制御.作品列[5].原画.表示仕様, 主制御.表示仕様);
            主制御.次移動();
            Assert.AreEqual(1, 主制御.作品番号);
            主制御.次移動();
            Assert.AreEqual(2, 主制御.作品番号);
        }

        [Test]
        public void 盤面のないテキストは知らせて作品なしに戻る()
        {
            var 主制御 = 開く("sample.fmo");
            // The notice dialog is acknowledged, and the earlier works are dropped, leaving number
            // 0 and an empty list.
            SC試験補助.モーダル操作(() => 主制御.作品読込み(SC試験補助.データ("noboard.txt")), SC試験補助.了解);
            Assert.AreEqual(0, 主制御.作品番号);
            Assert.AreEqual(0, 主制御.作品列.Length);
        }
    }
}
