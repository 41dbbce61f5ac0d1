/*
 * Property categories, each a distinct bit so several can form one mask.
 */
namespace griedesLib
{


    public enum tagGRPropertyCategory
    {
        grpcDesign = 0x1,
        grpcLayout = 0x2,
        grpcAppearance = 0x4,
        grpcData = 0x8,
        grpcAction = 0x10,
        grpcEvent = 0x20,
        grpcMisc = 0x800
    }

}
