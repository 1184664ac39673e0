/*
 * Holds the display switches for the annotation area. A constructor sets these together with the
 * three holding display modes.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Shogi3
{
    //--------------------------
    // 表示環境
    //--------------------------
    public partial class CL表示仕様
    {
        // メンバ
        public Boolean          注釈部表示         { get; set; }
        public Boolean          注釈部評言非表示   { get; set; }

        //--------------------------
        // コンストラクタ
        //--------------------------
        public CL表示仕様
        (
            EN持駒面表示様 攻方持駒面表示様,
            EN持駒面表示様 受方持駒面表示様,
            EN受方持駒表示様 受方持駒表示様,
            Boolean          注釈部表示,
            Boolean          注釈部評言非表示
        )
        {
            this.攻方持駒面表示様  = 攻方持駒面表示様;
            this.受方持駒面表示様  = 受方持駒面表示様;
            this.受方持駒表示様     = 受方持駒表示様;

            this.注釈部表示        = 注釈部表示;
            this.注釈部評言非表示  = 注釈部評言非表示;
        }
    }
}
