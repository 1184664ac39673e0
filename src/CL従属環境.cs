/*
 * Derives pixel sizes and glyph offsets for drawing from the fonts and adjustment values in
 * CL基本環境. Character sizes come first, then square sizes, row heights, and per-side piece offsets
 * and rotations. A second constructor copies every public property of another instance through
 * reflection.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;


namespace Shogi3
{
    //--------------------------
    // 従属環境
    //--------------------------
    public class CL従属環境
    {
        // メンバ
        public int    駒面字巾       {get;set;}
        public int    駒面字高       {get;set;}
        public int    語文字巾       {get;set;}
        public int    語文字高       {get;set;}
        public int    筋段字巾       {get;set;}
        public int    筋段字高       {get;set;}
        public int    枡巾           {get;set;}
        public int    枡高           {get;set;}

        public int    タイトル行高   {get;set;}
        public int    ルール行高     {get;set;}
        public int    攻持駒行高     {get;set;}
        public int    受持駒行高     {get;set;}
        public int    注釈行高       {get;set;}

        public float  攻盤駒原補横   {get;set;}
        public float  攻盤駒原補竪   {get;set;}
        public int    攻盤駒回転角   {get;set;}

        public float  受盤駒原補横   {get;set;}
        public float  受盤駒原補竪   {get;set;}
        public int    受盤駒回転角   {get;set;}

        public float  中盤駒原補横   {get;set;}
        public float  中盤駒原補竪   {get;set;}
        public int    中盤駒回転角   {get;set;}
        
        //--------------------------
        // コンストラクタ
        //--------------------------
        public CL従属環境(CL基本環境 環境)
        {
            初期設定(環境);
        }

        public CL従属環境(CL従属環境 元環境)
        {
            // Every public property is copied, so a newly added public property with a setter is
            // included automatically.
            foreach (var プロパティ in GetType().GetProperties())
            {
                プロパティ.SetValue(this,プロパティ.GetValue(元環境,null),null);
            }
        }

        public void 初期設定(CL基本環境 環境)
        {
                駒面字高  = 環境.駒面字母.Height;
                // Font.Size is the em size, scaled and then truncated. For example, Size 20 gives
                // 26, and with Height 27 the square becomes 40 by 39 before adjustments.
                駒面字巾  = (Int32)(環境.駒面字母.Size * 1.3f);    // 感覚調整で見映えは1.3倍
                枡高       = (Int32)(駒面字高 * 1.5f + 環境.枡高微調);
                枡巾       = (Int32)(駒面字巾 * 1.5f + 環境.枡巾微調);

                語文字高   = 環境.語文字母.Height;
                語文字巾   = (Int32)(環境.語文字母.Size * 1.2f);      // 感覺調整で見映えは1.2倍

                筋段字高   = 環境.筋段字母.Height + 3;      // 感覺調整で位置あうかな?
                筋段字巾   = (Int32)(環境.筋段字母.Size * 2f);        // 感覺調整で見映えは


                タイトル行高   = 語文字高 + 環境.タイトル下行間;
                ルール行高     = 語文字高 + 環境.ルール下行間;
                受持駒行高     = 駒面字高 + 環境.受持駒下行間;
                攻持駒行高     = 環境.攻持駒上行間 + 駒面字高 + 環境.攻持駒下行間;
                注釈行高       = 環境.注釈上行間 + 語文字高;

                // The halving is integer division done before the float adjustment is added. With
                // 枡巾 39 and 駒面字巾 26, (13)/2 gives 6, minus 6 is 0.
                攻盤駒原補横       = (枡巾 - 駒面字巾)/2 - 6 + 環境.攻盤駒微調横;
                攻盤駒原補竪       = (枡高 - 環境.駒面字母.Height)/2 + 1 + 環境.攻盤駒微調竪;
                攻盤駒回転角       = 0;                           // 感覚調整で寂しいので‥‥

                // Mirrors the attacker offset: a half-sum and +6 instead of a half-difference and
                // −6, paired with the 180-degree turn.
                受盤駒原補横       = (枡巾 + 駒面字巾)/2 + 6 + 環境.受盤駒微調横;
                受盤駒原補竪       = (枡高 + 環境.駒面字母.Height)/2 + 0 + 環境.受盤駒微調竪;
                受盤駒回転角       = 180;

                // Square height feeds the horizontal offset and square width the vertical one,
                // paired with the 270-degree turn.
                中盤駒原補横       = (枡高 - 環境.駒面字母.Height)/2 -1 + 環境.中盤駒微調横;
                中盤駒原補竪       = 枡巾 + 1 + 環境.中盤駒微調竪;
                中盤駒回転角       = 270;
        }
    }
}
