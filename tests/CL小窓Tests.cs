using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace Shogi3.Tests
{
    [TestFixture]
    public class CL小窓Tests
    {
        static CL主制御 主制御 { get { return SC試験補助.主画面.主制御; } }
        static CL作品 作品 { get { return 主制御.作品列[主制御.作品番号]; } }

        static void 値設定(Form 窓, string 項目, decimal 値)
        {
            SC試験補助.部品<NumericUpDown>(窓, 項目 + "値").Value = 値;
        }

        static void 押す(Form 窓, string 釦名)
        {
            SC試験補助.部品<Button>(窓, 釦名).PerformClick();
        }

        [Test]
        public void 修正の適用で作品のテキストと注釈が変わり再描画される()
        {
            var 旧画板 = 作品.原画.画板;
            int 注釈あり高 = 0;
            SC試験補助.モーダル操作(() => SC試験補助.釦押下("修正釦"), 窓 =>
            {
                SC試験補助.部品<TextBox>(窓, "タイトル書").Text = "新しい題";
                SC試験補助.部品<TextBox>(窓, "攻方持駒書").Text = "飛";
                SC試験補助.部品<TextBox>(窓, "注釈書").Text = "新しい注釈";
                押す(窓, "適用釦");
                注釈あり高 = 作品.原画.画板.Height;
                SC試験補助.部品<TextBox>(窓, "注釈書").Text = "";
                押す(窓, "適用釦");
                押す(窓, "閉る釦");
            });
            Assert.AreEqual("新しい題", 作品.タイトル);
            Assert.AreEqual("飛", 作品.攻方持駒);
            Assert.IsFalse(作品.注釈ありQ);
            Assert.AreNotSame(旧画板, 作品.原画.画板);
            Assert.AreEqual(注釈あり高 - 主制御.従属環境.注釈行高, 作品.原画.画板.Height);
        }

        [Test]
        public void 間隔の適用で盤面と注釈が動き保存で設定ファイルに残る()
        {
            var 盤面左 = 作品.描画仕様.盤面左;
            var 左側間 = 主制御.基本環境.盤面左側間 + 20;
            SC試験補助.モーダル操作(() => SC試験補助.釦押下("行間設定釦"), 窓 =>
            {
                値設定(窓, "盤面左側間", 左側間);
                押す(窓, "適用釦");
                押す(窓, "保存釦");
                押す(窓, "閉る釦");
            });
            Assert.AreEqual(盤面左 + 20, 作品.描画仕様.盤面左);
            Assert.AreEqual(左側間.ToString(), SC試験補助.設定値(SC試験補助.主画面設定ファイル, "盤面左側間"));
            Assert.AreEqual(左側間, new CL主制御(new[] { SC試験補助.主画面設定ファイル }).基本環境.盤面左側間);
        }

        [Test]
        public void 微調整の枡巾は枡を広げ受方駒の横は受方駒だけを動かす()
        {
            var 枡巾 = 主制御.従属環境.枡巾;
            Bitmap 前 = null;
            SC試験補助.モーダル操作(() => SC試験補助.釦押下("微調整釦"), 窓 =>
            {
                値設定(窓, "枡巾微調", 10);
                押す(窓, "適用釦");
                前 = new Bitmap(作品.原画.画板);
                値設定(窓, "受盤駒微調横", 4);
                押す(窓, "適用釦");
                押す(窓, "保存釦");
                値設定(窓, "受盤駒微調横", 0);
                押す(窓, "適用釦");
                押す(窓, "閉る釦");
            });
            Assert.AreEqual(枡巾 + 10, 主制御.従属環境.枡巾);
            Assert.AreEqual("10", SC試験補助.設定値(SC試験補助.主画面設定ファイル, "枡巾微調整"));
            Assert.AreEqual("4", SC試験補助.設定値(SC試験補助.主画面設定ファイル, "受方盤駒微調整右"));
            Assert.AreEqual(10f, new CL主制御(new[] { SC試験補助.主画面設定ファイル }).基本環境.枡巾微調);

            // 4px 右へ動かした図と比べ、違う点は受方の駒のある段（一・二段）だけ
            主制御.基本環境.受盤駒微調横 = 4;
            主制御.従属環境.初期設定(主制御.基本環境);
            主制御.原画再作成();
            var 後 = 作品.原画.画板;
            var 違う段 = Enumerable.Range(0, 後.Height).Where(y => Enumerable.Range(0, 後.Width).Any(x => 前.GetPixel(x, y) != 後.GetPixel(x, y))).ToList();
            Assert.IsNotEmpty(違う段);
            var 二段下 = 作品.描画仕様.盤面上 + (主制御.従属環境.枡高 - 1) * 2;
            Assert.IsTrue(違う段.All(y => y > 作品.描画仕様.盤面上 && y < 二段下));
        }

        [Test]
        public void 切取りは枠の内側を描画位置からの区画にしてEMFを書く()
        {
            var 原点 = SC試験補助.主画面.描画位置;
            Rectangle 内側 = Rectangle.Empty;
            SC試験補助.モーダル操作(() => SC試験補助.釦押下("切取釦"), 窓 =>
            {
                窓.Location = new Point(原点.X + 40, 原点.Y + 50);
                窓.Size = new Size(200, 160);
                Application.DoEvents();
                var 域 = SC試験補助.部品<Panel>(窓, "切取り域");
                内側 = 域.RectangleToScreen(域.ClientRectangle);
                押す(窓, "切取り釦");
                押す(窓, "閉る釦");
            }, SC試験補助.了解);
            Assert.AreEqual(new Rectangle(内側.X - 原点.X, 内側.Y - 原点.Y, 内側.Width, 内側.Height), 主制御.切取区画);
            Assert.That(主制御.切取区画.X, Is.InRange(40, 60));
            Assert.AreEqual(".emf", Path.GetExtension(主制御.出力ファイルパス));
            Assert.IsTrue(File.Exists(主制御.出力ファイルパス));
        }
    }
}
