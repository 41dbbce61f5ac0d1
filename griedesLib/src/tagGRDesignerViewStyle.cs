/*
 * Designer view styles whose values are bitwise unions of the view mode bits, e.g. 0xD = normal
 * 0x1 | print 0x4 | display 0x8.
 */
namespace griedesLib
{


    public enum tagGRDesignerViewStyle
    {
        grvsOnlyNormal = 0x1,
        grvsOnlyPage = 0x2,
        grvsNormalPage = 0x3,
        grvsNomalPrint = 0x5,
        grvsNomalPrintDisplay = 0xD,
        grvsPagePrint = 0x6,
        grvsPagePrintDisplay = 0xE,
        grvsNomalPagePrint = 0x7,
        grvsNomalPagePrintDisplay = 0xF
    }

}
