/*
 * Drives the main screen's dialogs through SC試験補助 and checks their effects on the current work,
 * its drawing and the settings file. Each dialog runs through モーダル操作, with a callback that works
 * the controls while the dialog is open. All tests share one main screen and controller, so
 * changes left by one test are seen by the next; some tests restore the state they change.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace Shogi3.Tests
{
    [TestFixture]
    public class CL小窓Tests
    {
        static CL主制御 主制御 { get { return SC試験補助.主画面.主制御; } }
        /// <summary>
        /// Returns the work at the current number, read again on each access.
        /// </summary>
        static CL作品 作品 { get { return 主制御.作品列[主制御.作品番号]; } }

        static void 値設定(Form 窓, string 項目, decimal 値)
        {
            // Each numeric field is found by its item name plus 値.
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
                // The height is captured with one note line, before the note is cleared and
                // applied again.
                注釈あり高 = 作品.原画.画板.Height;
                SC試験補助.部品<TextBox>(窓, "注釈書").Text = "";
                押す(窓, "適用釦");
                押す(窓, "閉る釦");
            });
            Assert.AreEqual("新しい題", 作品.タイトル);
            Assert.AreEqual("飛", 作品.攻方持駒);
            Assert.IsFalse(作品.注釈ありQ);
            Assert.AreNotSame(旧画板, 作品.原画.画板);
            // Clearing the only note line must shrink the image by exactly one 注釈行高.
            Assert.AreEqual(注釈あり高 - 主制御.従属環境.注釈行高, 作品.原画.画板.Height);
        }

        [Test]
        public void 間隔は負の行間も開き適用で盤面と注釈が動き保存で設定ファイルに残る()
        {
            var 盤面左 = 作品.描画仕様.盤面左;
            var 左側間 = 主制御.基本環境.盤面左側間 + 20;
            // This is set before the dialog opens, to check that a negative value reaches the
            // control.
            主制御.基本環境.注釈上行間 = -2;   // 設定ファイルからは負の値も読まれる
            SC試験補助.モーダル操作(() => SC試験補助.釦押下("行間設定釦"), 窓 =>
            {
                Assert.AreEqual(-2m, SC試験補助.部品<NumericUpDown>(窓, "注釈上行間値").Value);
                値設定(窓, "盤面左側間", 左側間);
                押す(窓, "適用釦");
                押す(窓, "保存釦");
                押す(窓, "閉る釦");
            });
            // Apply moves the board by the 20px added. Save writes the value, and a new controller
            // reading that file gets it back.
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
                // A copy is taken because the next apply replaces 原画. 前 is the drawing at 枡巾+10
                // with no defender offset.
                前 = new Bitmap(作品.原画.画板);
                値設定(窓, "受盤駒微調横", 4);
                押す(窓, "適用釦");
                押す(窓, "保存釦");
                // Resetting to 0 and applying after the save leaves the file at 4 but the screen
                // at 0.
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
            // The bottom of rank 2 is 盤面上 plus two square heights of 枡高-1.
            var 二段下 = 作品.描画仕様.盤面上 + (主制御.従属環境.枡高 - 1) * 2;
            Assert.IsTrue(違う段.All(y => y > 作品.描画仕様.盤面上 && y < 二段下));
        }

        [Test]
        public void 切取りは枠の内側が掛かる描画の区画をEMFに書く()
        {
            // 一～三筋の一・二段の枡を画面の上で探し、枠の内側をそこへ合わせる（窓の飾りがあっても）
            int 巾 = 主制御.従属環境.枡巾 - 1, 高 = 主制御.従属環境.枡高 - 1;
            // The board area of files 1–3 and ranks 1–2 in image coordinates, then its screen
            // rectangle through the picture box.
            var 枡 = new Rectangle(作品.描画仕様.盤面左 + 巾 * (主制御.表示仕様.終了筋 - 3), 作品.描画仕様.盤面上, 巾 * 3, 高 * 2);
            var 画面枡 = SC試験補助.部品<PictureBox>(SC試験補助.主画面, "描画域").RectangleToScreen(枡);
            SC試験補助.モーダル操作(() => SC試験補助.釦押下("切取釦"), 窓 =>
            {
                var 域 = SC試験補助.部品<Panel>(窓, "切取り域");
                // The window is moved and resized by the difference, with events processed, up to
                // 50 times until the panel's inside matches.
                for (var i = 0; i < 50 && 域.RectangleToScreen(域.ClientRectangle) != 画面枡; i++)
                {
                    var 内側 = 域.RectangleToScreen(域.ClientRectangle);
                    窓.SetBounds(窓.Left + 画面枡.X - 内側.X, 窓.Top + 画面枡.Y - 内側.Y, 窓.Width + 画面枡.Width - 内側.Width, 窓.Height + 画面枡.Height - 内側.Height);
                    System.Threading.Thread.Sleep(20);
                    Application.DoEvents();
                }
                Assert.AreEqual(画面枡, 域.RectangleToScreen(域.ClientRectangle), "枠を枡に合わせられない");
                押す(窓, "切取り釦");
                押す(窓, "閉る釦");
            }, SC試験補助.了解);
            // The saved crop must equal the image-coordinate rectangle, and the output must go to
            // an EMF file.
            Assert.AreEqual(枡, 主制御.切取区画);
            Assert.AreEqual(".emf", Path.GetExtension(主制御.出力ファイルパス));
            Assert.IsTrue(File.Exists(主制御.出力ファイルパス));
        }

        [Test]
        public void 様の受方持駒は盤面上なら盤面を下げ攻方持駒下なら図の下に足す()
        {
            var 盤面上 = 作品.描画仕様.盤面上;
            var 画板高 = 作品.原画.画板.Height;
            var 行高 = 主制御.従属環境.受持駒行高;
            int 上の盤面上 = 0, 下の盤面上 = 0, 下の画板高 = 0;
            SC試験補助.モーダル操作(() => SC試験補助.釦押下("仕様設定釦"), 窓 =>
            {
                Assert.IsTrue(SC試験補助.部品<RadioButton>(窓, "受方持駒表示しない肢").Checked);
                SC試験補助.部品<RadioButton>(窓, "受方持駒表示盤面上肢").Checked = true;
                押す(窓, "適用釦");
                上の盤面上 = 作品.描画仕様.盤面上;
                SC試験補助.部品<RadioButton>(窓, "受方持駒表示攻方持駒下肢").Checked = true;
                押す(窓, "適用釦");
                下の盤面上 = 作品.描画仕様.盤面上;
                下の画板高 = 作品.原画.画板.Height;
                SC試験補助.部品<RadioButton>(窓, "受方持駒表示しない肢").Checked = true;
                押す(窓, "適用釦");
                押す(窓, "閉る釦");
            });
            // Placing the defender line above the board pushes the board down one hand-line
            // height. Placing it below keeps the board and grows the image by that height.
            // Choosing none restores the original image height.
            Assert.AreEqual(盤面上 + 行高, 上の盤面上);
            Assert.AreEqual(盤面上, 下の盤面上);
            Assert.AreEqual(画板高 + 行高, 下の画板高);
            Assert.AreEqual(画板高, 作品.原画.画板.Height);
        }

        [Test]
        public void 字で駒面フォントを変えると枡が変わり設定ファイルに残る()
        {
            var 元字母 = 主制御.基本環境.駒面字母;
            var 枡巾 = 主制御.従属環境.枡巾;
            var 新字母 = new Font(元字母.FontFamily, 元字母.Size - 6, 元字母.Style);
            // The FontDialog is a private field, read by reflection so the callback can set its
            // font while the dialog is open.
            var 字母小窓 = (FontDialog)typeof(CL主画面).GetField("字母小窓", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(SC試験補助.主画面);
            var 字母釦 = (ToolStripDropDownButton)SC試験補助.部品<ToolStrip>(SC試験補助.主画面, "釦帯").Items["字母設定釦"];
            SC試験補助.モーダル操作(() => 字母釦.DropDownItems["駒面字母項"].PerformClick(), 窓 =>
            {
                字母小窓.Font = 新字母;
                SC試験補助.了解(窓);
            });
            Assert.Less(主制御.従属環境.枡巾, 枡巾);
            Assert.AreEqual(作品.描画仕様.描画サイズ, 作品.原画.画板.Size);
            // The setting is written as {name, size, style}.
            Assert.AreEqual(string.Format("{{{0}, {1}, {2}}}", 新字母.Name, 新字母.Size, 新字母.Style), SC試験補助.設定値(SC試験補助.主画面設定ファイル, "駒面フォント"));
            // The original font is put back for the tests that follow on the shared screen.
            主制御.字母適用(元字母, "駒面字母");
        }

        [Test]
        public void 他で画像データ形式と自動を選ぶと次の出力がその形式で書く()
        {
            // Starting from manual naming makes choosing automatic a real change.
            主制御.基本環境.出力ファイル名指定 = "手動";
            SC試験補助.モーダル操作(() => SC試験補助.釦押下("その他釦"), 窓 =>
            {
                SC試験補助.部品<ComboBox>(窓, "画像データ形式択").SelectedItem = "BMP形式";
                SC試験補助.部品<RadioButton>(窓, "出力ファイル名指定自動肢").Checked = true;
                押す(窓, "適用釦");
                押す(窓, "閉る釦");
            });
            SC試験補助.モーダル操作(() => SC試験補助.釦押下("出力釦"), SC試験補助.了解);
            // Automatic naming gives Shogi3_ followed by a three-digit number and the chosen
            // extension.
            StringAssert.IsMatch(@"Shogi3_\d{3}\.bmp$", 主制御.出力ファイルパス);
            using (var 画像 = Image.FromFile(主制御.出力ファイルパス))
            { Assert.AreEqual(ImageFormat.Bmp, 画像.RawFormat); }
        }
    }
}
