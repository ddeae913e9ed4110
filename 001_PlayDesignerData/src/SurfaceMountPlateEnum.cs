/*
 * Surface mount plate part codes, with None first so it is the default zero value.
 */
namespace PlayDesignerData
{
    public enum SurfaceMountPlateEnum
    {
        None,
        AE_7190_R5,
        AE_7046_R35,
        AE_7046_RV,
        AE_1025,
        AE_5003,
        AE_0643,
        BE_0450,
        AD_0661,
        AE_1701_1,
        FS_1702_3_DS_SM,
        FS_1702_4_DS_SM,
        FS_1702_5_DS_SM,
        FS_1702_6_DS_SM
    }
}
