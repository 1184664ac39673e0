/*
 * Display-mode enums and two event handler delegate types.
 */
using System;

namespace Shogi3
{
    public enum EN持駒面表示様 { 駒ｎ = 0 , 駒駒 , 駒駒駒 , 駒駒駒駒 }

    /// <summary>
    /// 表示しない is 0, so an unset value hides the defender's holdings.
    /// </summary>
    public enum EN受方持駒表示様 { 表示しない = 0 , 盤面上 , 攻方持駒下 }

    public delegate void 切取り釦押下EventHandler(object sender, EventArgs e);

    public delegate void 表示環境変更EventHandler(object sender, EventArgs e);
}
