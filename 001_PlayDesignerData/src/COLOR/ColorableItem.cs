/*
 * Plain record linking a display Name, Filename and Material to a mesh-name Prefix.
 */
using System;

namespace PlayDesignerData.COLOR
{
    public class ColorableItem
    {
        public String Name { get; set; }
        public String Filename { get; set; }
        public String Material { get; set; }
        public String Prefix { get; set; }
    }
}
