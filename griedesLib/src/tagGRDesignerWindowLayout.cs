/*
 * Two designer window layout choices: docked at left or right.
 */
namespace griedesLib
{


    public enum tagGRDesignerWindowLayout
    {
        grdwlLayoutAtLeft = 0x1,
        grdwlLayoutAtRight = 0x2
    }

}
