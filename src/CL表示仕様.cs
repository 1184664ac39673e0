/*
 * Holds the display options for a board diagram. The default constructor shows everything on a 9
 * by 9 range numbered from 1. The copy constructor duplicates another instance, and 作品情報反映 resizes
 * the range to fit a work's board.
 */
using System;

namespace Shogi3
{
    public partial class CL表示仕様
    {
        public Boolean タイトル表示Q { get; set; }
        public Boolean ルール表示Q { get; set; }
        public Boolean 攻方持駒表示Q { get; set; }
        public EN持駒面表示様 攻方持駒面表示様 { get; set; }
        public EN受方持駒表示様 受方持駒表示様 { get; set; }
        public EN持駒面表示様 受方持駒面表示様 { get; set; }
        public bool 注釈表示Q { get; set; }
        public Boolean 筋字表示Q { get; set; }
        public Boolean 段字表示Q { get; set; }
        public Int32 開始筋 { get; set; }
        public Int32 開始段 { get; set; }
        public Int32 終了筋 { get; set; }
        public Int32 終了段 { get; set; }
        public Int32 筋開始数字 { get; set; }
        public Int32 段開始数字 { get; set; }
        public Int32 旧筋開始数字 { get; set; }
        public Int32 旧段開始数字 { get; set; }

        public CL表示仕様()
        {
            初期設定();
        }
        /// <summary>
        /// Copies every public property by reflection without running the default settings, so any
        /// property added later is copied automatically.
        /// </summary>
        public CL表示仕様(CL表示仕様 元仕様)
        {
            foreach (var プロパティ in GetType().GetProperties())
            {
                プロパティ.SetValue(this, プロパティ.GetValue(元仕様, null), null);
            }
        }

        private void 初期設定()
        {
            タイトル表示Q = true;
            ルール表示Q = true;
            攻方持駒表示Q = true;
            攻方持駒面表示様 = EN持駒面表示様.駒ｎ;
            受方持駒表示様 = EN受方持駒表示様.表示しない;
            受方持駒面表示様 = EN持駒面表示様.駒ｎ;
            注釈表示Q = true;
            筋字表示Q = true;
            段字表示Q = true;
            開始筋 = 1;
            開始段 = 1;
            終了筋 = 9;
            終了段 = 9;
            筋開始数字 = 1;
            段開始数字 = 1;
            旧筋開始数字 = 1;
            旧段開始数字 = 1;
        }

        /// <summary>
        /// Resets only the displayed range so that it covers the whole board. The label numbering
        /// and visibility flags are left unchanged.
        /// </summary>
        public void 作品情報反映(CL作品 作品)
        {
            開始筋 = 1;
            開始段 = 1;
            終了筋 = 作品.筋数;
            終了段 = 作品.段数;
        }
    }
}
