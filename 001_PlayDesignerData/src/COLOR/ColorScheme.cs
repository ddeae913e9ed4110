/*
 * Keeps a named list of per-prefix color choices and turns them into WPF brushes. Each
 * ColorSetting links a prefix to a color name; GetBrushFromPrefix asks ColorManager.Instance to
 * resolve that name to a Color, and UpdateScheme asks it for the ColorableItem behind a prefix
 * before adding a setting. Exceptions in both methods are swallowed, so callers get Transparent or
 * an unchanged scheme instead of an error. Clone copies every setting into new objects under a
 * fresh name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;

namespace PlayDesignerData.COLOR
{
    public class ColorScheme : List<ColorSetting>, ICloneable
    {
        public string Name { get; set; }

        public string Default { get; set; }

        /// <summary>
        /// Exact prefix match; returns the first ColorName found, or an empty string when no
        /// setting has the prefix.
        /// </summary>
        public string GetColorFromPrefix(string prefix)
        {
            var color = this.Where(colorSetting => colorSetting.Prefix == prefix).Select(colorSetting => colorSetting.ColorName);
            return color.Count() > 0 ? color.First() : string.Empty;
        }

        /// <summary>
        /// Get the SolidColorBrush For the prefix
        /// </summary>
        public SolidColorBrush GetBrushFromPrefix(string prefix)
        {
            // Any exception from the color lookup or brush creation drops through to the
            // Transparent fallback.
            try
            {
                foreach (ColorSetting _cs in this)
                {
                    if (_cs.Prefix == prefix)
                    {
                        return new SolidColorBrush(ColorManager.Instance.GetColorFromColorName(_cs.Prefix, _cs.ColorName));
                    }
                }
            }
            catch { }

            // Reached when no setting has the prefix or resolving it threw.
            return Brushes.Transparent;
        }

        /// <summary>
        /// Set the color name for the prefix, adding a new setting when none exists.
        /// </summary>
        public void UpdateScheme(string prefix, string colorName)
        {
            try
            {
                // A prefix ColorManager does not know is ignored, so this method never adds a
                // setting without a ColorableItem behind it.
                ColorableItem ci = ColorManager.Instance.GetColorableItemByPrefix(prefix);

                if (ci != null)
                {
                    // An existing setting is changed in place and only the first one with the
                    // prefix is updated.
                    foreach (ColorSetting cs in this)
                    {
                        if (cs.Prefix == prefix)
                        {
                            cs.ColorName = colorName;
                            return; // already exists
                        }
                    }
                    // Add new ColorSetting

                    ColorSetting cs_new = new ColorSetting();

                    // The new entry takes its name, material and prefix from the ColorableItem and
                    // only its color from the caller.
                    cs_new.ColorName = colorName;
                    cs_new.Name = ci.Name;
                    cs_new.Material = ci.Material;
                    cs_new.Prefix = ci.Prefix;

                    this.Add(cs_new);
                }
            }
            catch (Exception){ }
        }

        public object Clone()
        {
            ColorScheme _clone = new ColorScheme();
            // The copy is named with a new Guid string rather than the source name, and Default is
            // left unset.
            _clone.Name = System.Guid.NewGuid().ToString();
            foreach (ColorSetting _color_setting in this)
            {
                ColorSetting _new_color_setting = new ColorSetting() 
                {
                    Name = _color_setting.Name, 
                    Prefix = _color_setting.Prefix, 
                    Material = _color_setting.Material,
                    ColorName = _color_setting.ColorName
                };
                
                _clone.Add(_new_color_setting);
            }

            return _clone;
        }
    }
}
