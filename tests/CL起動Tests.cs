/*
 * Checks start-up configuration handling: the first run writes a default settings file at the path
 * given as an argument, and a later run reads back edited values. A sample work file passed as an
 * argument is opened and its folder is recorded in the settings.
 */
using System.IO;
using System.Linq;
using System.Text;
using NUnit.Framework;

namespace Shogi3.Tests
{
    [TestFixture]
    public class CL起動Tests
    {
        [Test]
        public void 設定ファイルは初回に書かれ次の起動で読み戻される()
        {
            var 設定 = Path.Combine(SC試験補助.作業フォルダ("起動"), "別名.ini");
            // The settings path is the only argument, so no work is opened and the work number
            // stays 0.
            var 主制御 = new CL主制御(new[] { 設定 });
            Assert.AreEqual(0, 主制御.作品番号);
            Assert.AreEqual("30", SC試験補助.設定値(設定, "盤面左側間"));

            var 符号 = Encoding.GetEncoding(932);
            // The file is read and rewritten in code page 932 so the Japanese item names still
            // match.
            File.WriteAllLines(設定, File.ReadAllLines(設定, 符号).Select(x => x.StartsWith("盤面左側間") ? "盤面左側間 = 44" : x.StartsWith("初期背景色") ? "初期背景色 = {135, 206, 235}" : x).ToArray(), 符号);
            var 基本環境 = new CL主制御(new[] { 設定 }).基本環境;
            Assert.AreEqual(44, 基本環境.盤面左側間);
            // The colour is written with three components, and it should read back with alpha 255.
            Assert.AreEqual(System.Drawing.Color.FromArgb(255, 135, 206, 235).ToArgb(), 基本環境.初期背景色.ToArgb(), "不透明度のない色は不透明");
        }

        [Test]
        public void 作品ファイルを引数にすると開いてその場所を作品フォルダにする()
        {
            var 設定 = SC試験補助.設定ファイル作成(SC試験補助.作業フォルダ("引数"));
            // The argument order mixes the work file and the settings file.
            var 主制御 = new CL主制御(new[] { SC試験補助.データ("sample.fmo"), 設定 });
            Assert.AreEqual(1, 主制御.作品番号);
            Assert.AreEqual(Path.GetDirectoryName(SC試験補助.データ("sample.fmo")) + Path.DirectorySeparatorChar, SC試験補助.設定値(設定, "作品フォルダ"));
        }
    }
}
