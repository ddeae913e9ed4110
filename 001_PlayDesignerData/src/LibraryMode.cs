/*
 * Whether the library works on components or on themes.
 */
namespace PlayDesignerData
{
    public enum LibraryMode
    {
        COMPONENT,
        THEME
    }
}
