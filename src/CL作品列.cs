/*
 * Holds an array of works, addressed by 1-based work numbers.
 */
using System;
using System.Collections.Generic;

namespace Shogi3
{
    //================================================================
	// 作品列
	//================================================================
	public class CL作品列 
	{
		// メンバ項目

        CL作品[]  作品列 ;

		//--------------------------
        // プロパティ
		//--------------------------
        public CL作品 this[Int32 作品番号]
        {
            // Index 1 maps to array slot 0, so 0 or Length+1 throws IndexOutOfRangeException.
            get
            { return(作品列[作品番号-1]); }
            set
            { 作品列[作品番号-1] = value; }
        }

        public Int32 Length
        { get { return(作品列.Length); } }

		//--------------------------
		// コンストラクタ
		//--------------------------
        public CL作品列(Int32 作品数)
        { 作品列 = new CL作品[作品数]; }

        /// <summary>
        /// The caller's array is stored by reference, so later changes to either side are seen by
        /// both.
        /// </summary>
        public CL作品列(CL作品[] 作品列)
        { this.作品列 = 作品列; }

        //--------------------------
        // 通常メンバー
        //--------------------------
        public List<CL作品> ToList()
        {
            // Builds a new list holding the same work references, in array order.
            var 作品List = new List<CL作品>();
            for (var 作品i=0;作品i<作品列.Length;作品i++)
            { 作品List.Add(作品列[作品i]); }
            return(作品List);
        }
    }
}
