using System.Windows.Media;

namespace GraphicsHelper
{
    public static class Converter
    {
        /// <summary>
        /// A solid brush of a colour written as "#AARRGGBB" or "#RRGGBB".
        /// </summary>
        public static Brush GetBrushFromHexString(string hex)
        {
            return new SolidColorBrush((Color)ColorConverter.ConvertFromString(hex));
        }
    }
}
