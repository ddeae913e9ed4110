/*
 * Visible, Hidden and Collapsed, the same member names WPF's Visibility uses.
 */
namespace PlayDesignerData
{
    public enum TitlePageVisibility
    {
        Visible,
        Hidden,
        Collapsed
    }
}
