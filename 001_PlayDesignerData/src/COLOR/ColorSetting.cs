using System.Windows;
using PlayDesignerData.UI;

namespace PlayDesignerData.COLOR
{
    public class ColorSetting : ColorableItem
    {
        public string ColorName { get; set; }
    }
}
