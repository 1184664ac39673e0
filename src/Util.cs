/*
 * Static helpers for timestamps, paths, small conversions and colours.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Shogi3
{
    //================================================================
	// Util
	//================================================================
	internal static class Util
	{

        //------------------------------
        // プロパティ
        //------------------------------
        static public string 時刻印
        {
            get
            {
                return("## " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + " ##");
            }
        }

        static public string パス区切り文字
        {
            get{ return(new String(Path.DirectorySeparatorChar,1));}
        }

        static public string SHOGI3_DIR
        {
            // The startup folder, always ending in the directory separator.
            get{ return(Application.StartupPath + パス区切り文字);}
        }

        //------------------------------
        // ユーティリティメソッド
        //------------------------------

        static public T 最大<T>(params T[] 値列)
        {
            if (値列.GetType() != typeof(Int32[]) && 値列.GetType() != typeof(Single[]))
            { new Exception("引数の型が{int[]/float[]}ではありません...");}

            // Uses LINQ Max over the arguments, so the generic type needs an ordering that Max can
            // use.
            return(値列.Max());
        }

        /// <summary>
        /// An extension method, so it can be written either as x.Not() or as Util.Not(x).
        /// </summary>
        static public Boolean Not(this Boolean 値)      
        {
            return(!値);
        }

        static public Boolean 半角英字Q(Char 値)      
        {  return('A' <= 値 && 値 <= 'Z' || 'a' <= 値 && 値 <= 'z'); }

        static public Boolean 半角数字Q(Char 値)      
        {  return('0' <= 値 && 値 <= '9'); }

        static public Boolean 半角英数字Q(Char 値)      
        {  return(半角英字Q(値) || 半角数字Q(値)); }

        static public Boolean NotEmpty<T>(this T 値)
        {
            if (値.GetType() != typeof(String))
            { new Exception("引数の型がStringではありません...");}
            // A non-string value gives false, because "as String" yields null.
            return(Util.Not(string.IsNullOrEmpty(値 as String)));
        }

        static public String 漢数編集(Int32 i)
        {
            // Valid range is 0 to 99: 7 gives "七" and 12 gives "一二". A negative value or 100 and
            // above indexes outside the digit string and throws.
            if (i <= 9)
            { return("〇一二三四五六七八九"[i].ToString()); }
            else
            {
                return( "〇一二三四五六七八九"[i / 10].ToString()
                      + "〇一二三四五六七八九"[i % 10].ToString());
            }
        }
        
        static public Int32 位数変換(String s)
        {
            // The pattern matches a digit anywhere in the string, so "12" parses to 12. A
            // letter-only value maps from 'a', so "c" gives 3.
            if (Regex.IsMatch(s,@"\d|\d\d"))
            { return(Int32.Parse(s));}
            else
            { return(s[0]-'a'+1); }
        }

        static public Color 色反転(Color 色)
        {
            // Complements each channel, so R 0x20 becomes 0xDF. This overload of FromArgb sets
            // alpha to 255.
            return(Color.FromArgb((Byte)~色.R,(Byte)~色.G,(Byte)~色.B));
        }

        static public string 色名(Color 色  )
        {
            // Unnamed colours have a hex ARGB Name, so they get a "0x" prefix; named colours keep
            // their plain name.
            var 色名 = 色.IsNamedColor ? String.Empty : "0x";
            色名 += 色.Name;

            return(色名);
        }
    }
}
