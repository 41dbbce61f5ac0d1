/*
 * Designer view modes, each a distinct bit so they can combine.
 */
namespace griedesLib
{


    public enum tagGRDesignerViewMode
    {
        grvmInNormalDesign = 0x1,
        grvmInPageDesign = 0x2,
        grvmInPrint = 0x4,
        grvmInDisplay = 0x8,
        grvmInScript = 0x10
    }

}
