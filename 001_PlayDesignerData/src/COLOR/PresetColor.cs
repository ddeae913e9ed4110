/*
 * Plain data holders for preset colors and face/core pairs. PresetColor keeps a color name, four
 * channel integers, a hex string and a System.Drawing.Color each in its own field with nothing
 * linking them, so setting R changes neither HexValue nor DrawingColor. Defaults are zero
 * channels, empty strings and Color.Empty.
 */
using System.Drawing;

namespace PlayDesignerData.COLOR
{
    public class PresetColor
    {
        private string _ColorName = string.Empty;
        private int _Alpha = 0;
        private int _Red = 0;
        private int _Green = 0;
        private int _Blue = 0;
        private string _HexValue = string.Empty;
        private System.Drawing.Color _color = System.Drawing.Color.Empty;

        public string ColorName
        {
            get { return _ColorName; }
            set { _ColorName = value; }
        }

        /// <summary>
        /// Channel values are stored as given, with no clamp to 0–255.
        /// </summary>
        public int A
        {
            get { return _Alpha; }
            set { _Alpha = value; }
        }

        public int R
        {
            get { return _Red; }
            set { _Red = value; }
        }

        public int G
        {
            get { return _Green; }
            set { _Green = value; }
        }

        public int B
        {
            get { return _Blue; }
            set { _Blue = value; }
        }

        public string HexValue
        {
            get { return _HexValue; }
            set { _HexValue = value; }
        }

        public System.Drawing.Color DrawingColor
        {
            get { return _color; }
            set { _color = value; }
        }
    }

    /// <summary>
    /// A face color name paired with its core color name.
    /// </summary>
    public class PairColors
    {
        public string Face { get; set; }
        public string Core { get; set; }
    }
}
