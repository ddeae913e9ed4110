/*
 * A colorable item's prefix and material with its chosen color name.
 */
using System.Windows;

namespace PlayDesignerData.COLOR
{
    public class ColorSetting : ColorableItem
    {
        public string ColorName { get; set; }
    }
}
