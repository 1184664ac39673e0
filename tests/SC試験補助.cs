/*
 * Test helpers for locating sample data, making throw-away folders and settings files, and sharing
 * one main window across tests. They also drive modal dialogs that appear while an action runs.
 * Helpers that need the main window go through the lazy 主画面 property, which also points the
 * process settings back at that window's file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NUnit.Framework;

[assembly: RequiresSTA]

namespace Shogi3.Tests
{
    // 試験の補助：見本データ、作業フォルダ、設定ファイル、共有の主画面、モーダル窓の操作
    static class SC試験補助
    {
        static readonly Encoding 文字符号 = Encoding.GetEncoding(932);

        public static string データ(string 名前)
        {
            // Sample data is looked up two folders above the assembly's directory, in data.
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(SC試験補助).Assembly.Location), "../../data", 名前));
        }

        public static string 作業フォルダ(string 名前)
        {
            // Eight hex characters of a new GUID give each call its own parent folder, so tests
            // never share files.
            var フォルダ = Path.Combine(Path.GetTempPath(), "Shogi3試験_" + Guid.NewGuid().ToString("N").Substring(0, 8), 名前);
            Directory.CreateDirectory(フォルダ);
            return フォルダ;
        }

        // 既定の設定ファイルを書かせてから、「項目名 = 値」の行を差し替える
        public static string 設定ファイル作成(string フォルダ, params string[] 差替え)
        {
            var パス = Path.Combine(フォルダ, "Shogi3.ini");
            new CL基本環境(パス);
            var 行列 = File.ReadAllLines(パス, 文字符号).ToList();
            foreach (var 行 in 差替え)
            {
                var 項目 = 行.Split('=')[0].Trim();
                // An item name with no matching line gives index -1, and the assignment then
                // throws.
                var i = 行列.FindIndex(x => Regex.IsMatch(x, "^" + 項目 + @"\s*="));
                行列[i] = 行;
            }
            File.WriteAllLines(パス, 行列, 文字符号);
            return パス;
        }

        public static string 設定値(string パス, string 項目)
        {
            // Only the first matching line counts, and a missing item gives null.
            return File.ReadAllLines(パス, 文字符号).Where(x => Regex.IsMatch(x, "^" + 項目 + @"\s*=")).Select(x => x.Split('=')[1].Trim()).FirstOrDefault();
        }

        // 小窓は GetInstance で一つきりなので、主画面も試験全体で一つにする（見本図を開き、自動出力）
        static CL主画面 主画面値;
        public static string 主画面設定ファイル { get; private set; }
        public static string 主画面出力先 { get; private set; }
        public static CL主画面 主画面
        {
            get
            {
                if (主画面値 == null)
                {
                    var フォルダ = 作業フォルダ("主画面");
                    // The trailing separator is kept so the path can be compared as a folder
                    // value.
                    主画面出力先 = Path.Combine(フォルダ, "Output画像") + Path.DirectorySeparatorChar;
                    Directory.CreateDirectory(主画面出力先);
                    主画面設定ファイル = 設定ファイル作成(フォルダ, "出力ファイル名指定 = 自動", "出力先フォルダ = " + 主画面出力先);
                    主画面値 = new CL主画面(new[] { 主画面設定ファイル, データ("sample.txt") });
                    主画面値.Show();
                }
                // 設定ファイルはプロセスに一つ：他の試験が差し替えた先を主画面のものに戻す
                new CL基本環境(主画面設定ファイル);
                return 主画面値;
            }
        }

        public static void 釦押下(string 釦名)
        {
            // The search is recursive and takes the first control named 釦帯, so a missing tool
            // strip throws.
            var 釦帯 = (ToolStrip)主画面.Controls.Find("釦帯", true)[0];
            釦帯.Items[釦名].PerformClick();
        }

        public static T 部品<T>(Form 窓, string 名前) where T : Control
        {
            return (T)窓.Controls.Find(名前, true)[0];
        }

        // 開く処理の間に出るモーダル窓に、出た順に操作を加える（操作は窓の処理の中で行う）。
        // 操作が例外を出したときや、操作の尽きた後も窓が残るときは、窓を閉じて試験を失敗にする（試験が止まらないように）
        public static void モーダル操作(Action 開く, params Action<Form>[] 操作列)
        {
            var 残り = new Queue<Action<Form>>(操作列);
            Form 操作中 = null;
            Exception 障り = null;
            // The counter allows 50 ticks of 100 ms, about five seconds, before a leftover dialog
            // is closed.
            var 残り刻 = 50;
            using (var 時計 = new Timer { Interval = 100 })
            {
                時計.Tick += (s, e) =>
                {
                    // The topmost visible modal form is the most recently opened one.
                    var 窓 = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    // A dialog that is still being handled is skipped so that it gets only one
                    // action.
                    if (窓 == null || 窓 == 操作中)
                    { return; }
                    if (残り.Count == 0 || 障り != null)
                    {
                        if (--残り刻 < 0) { 障り = 障り ?? new Exception("モーダル窓が残った：" + 窓.Text); 窓.Close(); }
                        return;
                    }
                    操作中 = 窓;
                    var 操作 = 残り.Dequeue();
                    // The action is posted to the dialog's message loop, so the Tick handler
                    // returns and the dialog keeps processing.
                    窓.BeginInvoke(new Action(() =>
                    {
                        try { 操作(窓); }
                        catch (Exception ex) { 障り = ex; 窓.Close(); }
                        操作中 = null;
                    }));
                };
                時計.Start();
                // The timer keeps ticking inside the nested message loop of any dialog this opens.
                開く();
            }
            if (障り != null)
            { throw 障り; }
            Assert.AreEqual(0, 残り.Count, "出るはずのモーダル窓が出なかった");
        }

        public static void 了解(Form 窓)
        {
            // Setting DialogResult on a modal form closes it.
            窓.DialogResult = DialogResult.OK;
        }
    }
}
