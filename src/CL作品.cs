/*
 * Holds one problem's texts, hand pieces, board rows and size, and turns them into output. 原画作成
 * builds a 描画仕様 for the current settings and draws the work onto a new bitmap through SC原画作成.描画,
 * keeping both so later code can read the layout and the image. テキスト出力 writes the same fields back
 * as a Shogi3 text block that begins with #盤面開始#, a line the extractors recognise.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Shogi3
{
    //================================================================
    // 作品
    //================================================================
    public class CL作品
    {
        //--------------------------
        // プロパティ
        //--------------------------
        public string タイトル { get; set; }
        public string ルール条件手数 { get; set; }
        public string 攻方持駒 { get; set; }
        public string 受方持駒 { get; set; }
        public string[] 注釈行 { get; set; }
        public string[] 盤面行 { get; set; }          // 一段に筋数枡、一枡は陣営印（' ' 'v' 'n'）と駒（空枡は'・'）
        public string[] 原盤面行 { get; set; }
        public int 筋数 { get; set; }
        public int 段数 { get; set; }

        public bool 攻方持駒ありQ { get { return 持駒ありQ(攻方持駒); } }
        public bool 受方持駒ありQ { get { return 持駒ありQ(受方持駒); } }
        public bool 注釈ありQ { get { return 注釈行.Length > 0; } }

        public CL描画仕様 描画仕様 { get; private set; }
        public CL原画 原画 { get; private set; }

        //--------------------------
        // コンストラクタ
        //--------------------------
        public CL作品()
        {
            // Empty defaults let 攻方持駒ありQ, 受方持駒ありQ and 注釈ありQ run on a fresh instance without a null
            // check.
            タイトル = ルール条件手数 = 攻方持駒 = 受方持駒 = string.Empty;
            注釈行 = 盤面行 = 原盤面行 = new string[0];
        }

        //--------------------------
        // 通常メソッド
        //--------------------------
        static bool 持駒ありQ(string 持駒)
        {
            // Null, blank or the word なし with spaces trimmed counts as no hand pieces, so " なし "
            // gives false and "金二" gives true.
            return Util.Not(string.IsNullOrWhiteSpace(持駒) || 持駒.Trim() == "なし");
        }

        public void 原画作成(CL基本環境 基本環境, CL表示仕様 表示仕様, CL従属環境 従属環境, Size? 指示描画サイズ = null)
        {
            描画仕様 = new CL描画仕様(基本環境, 表示仕様, 従属環境, this);
            var 寸法 = 描画仕様.描画サイズ;
            // The bitmap is never smaller than the computed layout: a 1000x900 request over a
            // smaller layout gives 1000x900, while a 10x10 request keeps the layout size.
            if (指示描画サイズ.HasValue)
            { 寸法 = new Size(Util.最大(寸法.Width, 指示描画サイズ.Value.Width), Util.最大(寸法.Height, 指示描画サイズ.Value.Height)); }
            var 画板 = new Bitmap(寸法.Width, 寸法.Height);
            using (var 描画 = Graphics.FromImage(画板))
            { SC原画作成.描画(描画, 基本環境, 表示仕様, 従属環境, this, 描画仕様); }
            // The previous 原画 is disposed only after the new drawing is finished, and then it is
            // replaced.
            if (原画 != null)
            { 原画.Dispose(); }
            原画 = new CL原画(基本環境, 表示仕様, 従属環境, this, 画板);
        }

        // 開くで読み戻せる Shogi3 形式で書き出す
        public void テキスト出力(string パス)
        {
            var 枠 = "+" + new string('-', 筋数 * 3) + "+";
            var 行列 = new List<string> { "#盤面開始#", タイトル, ルール条件手数, "受方持駒：" + 受方持駒 };
            // The column header runs from 筋数 down to 1. Numbers under 10 become a space plus a
            // full-width digit, so 9 files give " ９ ８ … １"; 10 and above are written as plain
            // digits.
            行列.Add(string.Concat(Enumerable.Range(1, 筋数).Reverse().Select(筋 => 筋 < 10 ? " " + "０１２３４５６７８９"[筋] : 筋.ToString())));
            行列.Add(枠);
            // Each row is wrapped in bars and followed by its rank as a kanji numeral, the form
            // RE盤面行 matches.
            行列.AddRange(盤面行.Select((行, 段) => "|" + 行 + "|" + Util.漢数編集(段 + 1)));
            行列.Add(枠);
            行列.Add("攻方持駒：" + 攻方持駒);
            行列.Add("#注釈開始#");
            行列.AddRange(注釈行);
            行列.Add("#注釈終了#");
            行列.Add("#盤面終了#");
            SC入出力.ファイル書込み(パス, false, 行列);
        }
    }
}
