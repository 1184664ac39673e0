/*
 * Bundles the settings and bitmap needed to draw one work. The three environment objects are built
 * afresh from the arguments through their copy-style constructors. The drawing spec is the work's
 * own object, and the bitmap is held as passed.
 */
using System;
using System.Drawing;


namespace Shogi3
{
    //----------------------------------------------
    // 原画
    //----------------------------------------------
    public class CL原画:IDisposable
    {
        //------------------------
        // プロパティ
        //------------------------
        public CL基本環境 基本環境
        { get;private set; }

        public CL表示仕様 表示仕様
        { get;private set; }

        public CL従属環境 従属環境
        { get;private set; }

        public CL描画仕様 描画仕様
        { get;private set; }

        public Bitmap 画板
        { get;private set; }

        //------------------------
        // コンストラクタ
        //------------------------
        public CL原画(CL基本環境 基本環境,CL表示仕様 表示仕様,CL従属環境 従属環境,CL作品 作品,Bitmap 画板)
        {
            this.基本環境 = new CL基本環境(基本環境);
            this.表示仕様 = new CL表示仕様(表示仕様);
            this.従属環境 = new CL従属環境(従属環境);
            // Shares the work's 描画仕様 object rather than building a new one.
            this.描画仕様 = 作品.描画仕様;
            // The bitmap becomes owned here: Dispose releases it, so the caller must not use it
            // after disposing this object.
            this.画板    = 画板;
        }


        //------------------------
        // 通常メソッド
        //------------------------
        public void Dispose()
        { 画板.Dispose(); }
    }
}
