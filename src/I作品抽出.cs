/*
 * Contract shared by the work extractors: turn text lines into a work list.
 */
using System.Collections.Generic;

namespace Shogi3
{
    interface I作品抽出
    {
        CL作品列 実行(List<string> テキスト列);
    }
}
