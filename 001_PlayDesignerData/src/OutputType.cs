/*
 * Site plan or top view output, each with or without footings.
 */
namespace PlayDesignerData
{
    public enum OutputType
    {
        SITEPLAN,
        TOPVIEW,
        TOPVIEWFOOTINGS,
        SITEPLANFOOTINGS
    }
}
