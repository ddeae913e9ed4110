using System.Windows.Media;

namespace PlayDesignerData.COLOR
{
    /// <summary>
    /// One named colour of a material, as read from ColorData.xml.
    /// </summary>
    public class MaterialColor
    {
        public string Name { get; set; }
        public string FullName { get; set; }
        public Color Value { get; set; }
    }
}
