/*
 * Zoom to the drawing extents or to the print area.
 */
namespace PlayDesignerData
{
    public enum ZoomType
    {
        Extents,
        PrintArea
    }
}
