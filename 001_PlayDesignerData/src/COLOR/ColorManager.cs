/*
 * Loads color data from XML into one shared in-memory catalog, answers lookups against it and
 * builds WPF pickers from it. ReadListFromXML fills the catalog: materials with their named colors
 * and texture files, colorable items keyed by mesh prefix, AX color values, face/core color pairs
 * and built-in schemes. ReadCustomColorSchemesFromXML must run after it, because it resolves each
 * setting through the colorable item list. The lookup methods translate between item prefixes,
 * materials, color names and Color values, mostly by scanning these collections. GetColorExpanders
 * and the ground-color builders turn the same data into Expanders and RadioButtons whose Tag
 * carries the prefix and whose ToolTip carries the color name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.IO;
using System.Xml;
using System.Xml.Linq;

namespace PlayDesignerData.COLOR
{
    /// <summary>
    /// All state lives in this single instance: the constructor is private and Instance is created
    /// once during type initialization, so every caller shares the same collections.
    /// </summary>
    public class ColorManager
    {
        #region | Global Color Data |
        /// <summary>
        /// Maps material name to color name to MaterialColor, filled from each MaterialColor
        /// element in ReadListFromXML. Methods that index it directly throw KeyNotFoundException
        /// for an absent material.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, MaterialColor>> _materialColorDictionary = new Dictionary<string, Dictionary<string, MaterialColor>>();
        /// <summary>
        /// Parallel to the material dictionary with the same keys: material, then color name, then
        /// texture file name. The value is "N/A" when the color element has no Texture attribute.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, string>> _textureColorLists = new Dictionary<string, Dictionary<string, string>>();
        /// <summary>
        /// Colorable items keyed by prefix; only the first item with a given prefix is stored here,
        /// while the list below keeps every item.
        /// </summary>
        private readonly Dictionary<string, ColorableItem> _colorableItemDictionary = new Dictionary<string, ColorableItem>();
        /// <summary>
        /// Every colorable item in file order, duplicates included; the lookups by name and prefix
        /// scan this list and return its first match, so file order decides ties.
        /// </summary>
        private readonly List<ColorableItem> _colorableItemsList = new List<ColorableItem>();
        private readonly Dictionary<string, ColorScheme> _colorSchemeDictionary = new Dictionary<string, ColorScheme>();
        /// <summary>
        /// Schemes from ReadCustomColorSchemesFromXML, kept apart from the built-in ones so that
        /// reloading either file does not clear the other.
        /// </summary>
        private readonly Dictionary<string, ColorScheme> _CustomColorSchemeDictionary = new Dictionary<string, ColorScheme>();
        /// <summary>
        /// Maps each AX color name to its ColorValue string; on duplicate names the first one read
        /// is kept.
        /// </summary>
        private readonly Dictionary<string, string> _AXColorValueDictionary = new Dictionary<string, string>();
        private readonly ColorPairList _colorPairList = new ColorPairList();


        /// <summary>
        /// Stays null until a loaded scheme is marked Default="true", compared case-insensitively.
        /// </summary>
        private ColorScheme _defaultColorScheme;
        #endregion
        #region | Singleton Instance |
        private static readonly ColorManager _Instance = new ColorManager();
        #endregion
        #region | Accessors |
        /// <summary>
        /// The accessors hand out the live collections, not copies. The fields are readonly, so a
        /// reference kept by a caller stays valid and sees a reload's Clear and refill.
        /// </summary>
        public Dictionary<string, Dictionary<string, MaterialColor>> MaterialColorDictionary
        {
            get { return _materialColorDictionary; }
        }

        public Dictionary<string, Dictionary<string, string>> TextureColorLists
        {
            get { return _textureColorLists; }
        }

        public Dictionary<string, ColorableItem> ColorableItemDictionary
        {
            get { return _colorableItemDictionary; }
        }

        public List<ColorableItem> ColorableItemsList
        {
            get { return _colorableItemsList; }
        }


        public static ColorManager Instance
        {
            get { return _Instance; }
        }
        public Dictionary<string, ColorScheme> ColorSchemeDictionary
        {
            get { return _colorSchemeDictionary; }
        }
        #endregion

        #region | Custom Accessors |
        public Dictionary<string, ColorScheme> CustomColorDictionary
        {
            get { return _CustomColorSchemeDictionary; }
        }

        public Dictionary<string, string> AXColorValueDictionary
        {
            get { return _AXColorValueDictionary; }
        }

        public ColorPairList ColorPairNameFromList
        {
            get { return _colorPairList; }
        }
        #endregion
        #region | Restricted Constructor |
        private ColorManager()
        {
        }
        #endregion

        #region | Get Ground Color; Get Ground Texture |
        /// <summary>
        /// Returns default(Color), with all channels zero, for a null, empty or unknown name.
        /// Throws KeyNotFoundException if no "Ground" material was loaded.
        /// </summary>
        public Color GetGroundColor(string colorName)
        {
            string materialName = "Ground";
            if (String.IsNullOrEmpty(colorName) || !_materialColorDictionary[materialName].ContainsKey(colorName))
                return new Color();
            else
                return _materialColorDictionary[materialName][colorName].Value;
        }

        /// <summary>
        /// Returns the texture file name for a ground color, or "N/A" for colors read without a
        /// Texture attribute. An unknown name throws KeyNotFoundException rather than returning
        /// empty.
        /// </summary>
        public string GetGroundTexture(string colorName)
        {     
            string materialName = "Ground";
            return _textureColorLists[materialName][colorName];
        }

        /// <summary>
        /// Reverse lookup by exact ARGB equality. The loop does not break, so when two names share
        /// a color the last one enumerated wins; no match yields an empty string.
        /// </summary>
        public string GetGroundColorName(Color color)
        {
            string materialName = "Ground";
            string retVal = string.Empty;
            foreach (KeyValuePair<string, MaterialColor> kv in _materialColorDictionary[materialName])
            {
                if (kv.Value.Value == color)
                    retVal = kv.Key;
            }

            return retVal;
        }

        #endregion

        #region | Get Color Pair Setting |

        /// <summary>
        /// Returns the first pair in list order whose core or face name equals the argument, or
        /// null when none matches.
        /// </summary>
        public ColorPairSetting GetColorPairSettingFromColorName(string ColorName)
        {
            foreach (ColorPairSetting cps in _colorPairList)
            {
                if (cps.CoreName == ColorName || cps.FaceName == ColorName)
                    return cps;
            }
            return null;
        }

        #endregion

        /// <summary>
        /// Matches on file name only: for an image whose source ends in /IMAGES/grass.png,
        /// grass.png is compared against the stored texture names. The last match wins, and the
        /// result is empty when none matches.
        /// </summary>
        public string GetGroundTextureNameFromBrush(ImageBrush colorBrush)
        {
            string materialName = "Ground";
            string retVal = string.Empty;
            string filename = Path.GetFileName(colorBrush.ImageSource.ToString());
            foreach (KeyValuePair<string, string> kv in _textureColorLists[materialName])
            {
                if (kv.Value == filename)
                    retVal = kv.Key;
            }
            return retVal;
        }

        /// <summary>
        /// Resolves prefix to colorable item to material, then looks up the color name in that
        /// material; any missing link leaves the default all-zero Color. Exceptions, such as a null
        /// colorName reaching ContainsKey, are written to the console and also yield the default.
        /// </summary>
        public Color GetColorFromColorName(string prefix, string colorName)
        {
            Color retVal = new Color();
            try
            {
                // An unknown prefix falls back to an empty ColorableItem whose Material is null,
                // which the checks below turn into the default result.
                ColorableItem matItem = GetColorableItemByPrefix(prefix) != null ? GetColorableItemByPrefix(prefix) : new ColorableItem();

                if (matItem != null)
                {
                    if (matItem.Material != null)
                        if (_materialColorDictionary.ContainsKey(matItem.Material))
                            if (colorName != string.Empty)
                                if (_materialColorDictionary[matItem.Material].ContainsKey(colorName))
                                    retVal = _materialColorDictionary[matItem.Material][colorName].Value;

                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(String.Format("GetColorFromColorName Error: {0}", ex.Message));
            }

            return retVal;

        }

        /// <summary>
        /// Reverse of GetColorFromColorName: finds the color name in the prefix's material whose
        /// value equals BrushColor exactly, with the last match winning. An unknown prefix or null
        /// material gives an empty string, but a material name absent from the dictionary throws
        /// KeyNotFoundException because nothing is caught.
        /// </summary>
        public string GetColorNameFromColor(string prefix, Color BrushColor)
        {
            string retVal = string.Empty;

            ColorableItem ci = GetColorableItemByPrefix(prefix);
            string matname = string.Empty;
            if (ci != null && ci.Material != null)
            {
                matname = ci.Material;
                foreach (KeyValuePair<string, MaterialColor> kv in _materialColorDictionary[matname])
                {
                    if (kv.Value.Value == BrushColor)
                        retVal = kv.Key;
                }
            }

            return retVal;
        }

        private static XDocument LoadXmlDocument(string fileName)
        {
            // DTD processing is ignored and no XmlResolver is set, so external DTDs and entities
            // are not fetched while reading.
            XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
            using (XmlReader reader = XmlReader.Create(fileName, settings))
            {
                return XDocument.Load(reader);
            }
        }

        /// <summary>
        /// Replaces the whole catalog from one XML file. Sections are read in a fixed order,
        /// prefixes first, because the scheme section resolves each ColorSetting through the
        /// colorable item list. A missing file throws ArgumentException before anything is cleared;
        /// any later failure is wrapped in an Exception naming the file.
        /// </summary>
        public void ReadListFromXML(String fileName)
        {
            if (!File.Exists(fileName))
                throw new ArgumentException("Cannot find the file: " + fileName);

            try
            {
                // All collections are emptied before parsing, so an exception part-way through
                // leaves them holding only what was read up to that point.
                _materialColorDictionary.Clear();
                _textureColorLists.Clear();
                _colorableItemsList.Clear();
                _colorSchemeDictionary.Clear();
                _AXColorValueDictionary.Clear();
                _colorPairList.Clear();
                _colorableItemDictionary.Clear();

                XDocument doc = LoadXmlDocument(fileName);

                #region | Read in Prefix List |
                // Each Prefix element's text becomes the item prefix, with Name and Material taken
                // from its attributes. A missing MaterialPrefixes element throws
                // NullReferenceException, which is wrapped below.
                foreach (XElement tl in doc.Root.Element("MaterialPrefixes").Descendants("Prefix"))
                {
                    ColorableItem ci = new ColorableItem();
                    ci.Name = (string)tl.Attribute("Name");
                    ci.Material = (string)tl.Attribute("Material");
                    ci.Prefix = tl.Value;
                    _colorableItemsList.Add(ci);
                    // A repeated prefix is reported but still stays in the list, so list-based
                    // lookups return its first occurrence.
                    if (!_colorableItemDictionary.ContainsKey(ci.Prefix))
                        _colorableItemDictionary.Add(ci.Prefix, ci);
                    else
                    {
                        MessageBox.Show(String.Format("Duplicate key detected: {0}", ci.Prefix));
                    }
                }
                #endregion

                #region | Read in Colors |
                // Each MaterialColor element is one material, and its Name attribute keys both the
                // color and texture dictionaries. A repeated or missing material name makes Add
                // throw and aborts the load.
                foreach (XElement tl in doc.Root.Descendants("MaterialColor"))
                {
                    Dictionary<string, MaterialColor> colorDict = new Dictionary<string, MaterialColor>();
                    Dictionary<string, string> textureColorDictionary = new Dictionary<string, string>();
                    // Descendants() walks every nested element, not just the children. Each
                    // element's text is parsed as a color before its Name is checked, so an
                    // unparsable value fails the load even on a nameless element.
                    foreach (XElement cl in tl.Descendants())
                    {
                        String name = (string)cl.Attribute("Name");
                        // FullName falls back to Name, and Texture falls back to "N/A", when those
                        // attributes are absent.
                        String fullName = (string)cl.Attribute("FullName") ?? name;
                        String texture = (string)cl.Attribute("Texture") ?? "N/A";
                        Color value = (Color)ColorConverter.ConvertFromString(cl.Value);
                        if (name != null)
                        {                            
                            // A color name repeated inside one material makes Add throw, which
                            // aborts the whole load.
                            colorDict.Add(name, new MaterialColor { 
                                 Name = name,
                                FullName = fullName,
                                Value = value
                            });
                            textureColorDictionary.Add(name, texture);
                        }
                    }
                    _materialColorDictionary.Add((string)tl.Attribute("Name"), colorDict);
                    _textureColorLists.Add((string)tl.Attribute("Name"), textureColorDictionary);

                }
                #endregion

                #region | Read in AX Colors |
                // Every descendant of each AXColorData element contributes a name and ColorValue
                // pair; a descendant without a Name attribute makes ContainsKey throw on null.
                foreach (XElement t2 in doc.Root.Descendants("AXColorData"))
                {
                    foreach (XElement c2 in t2.Descendants())
                    {
                        String name = (string)c2.Attribute("Name");
                        String colorValue = (string)c2.Attribute("ColorValue");
                        if (!_AXColorValueDictionary.ContainsKey(name))
                            _AXColorValueDictionary.Add(name, colorValue);
                    }
                }
                #endregion

                #region | Read in Color Pair List |
                // All seven attributes are required: reading .Value on a missing one throws
                // NullReferenceException, which ends up wrapped with the file name.
                foreach (XElement tl in doc.Root.Element("ColorPairs").Descendants("Pair"))
                {
                    ColorPairSetting cps = new ColorPairSetting();
                    cps.Name = tl.Attribute("Name").Value;
                    cps.FaceName = tl.Attribute("FaceName").Value;
                    cps.FaceMaterial = tl.Attribute("FaceMaterial").Value;
                    cps.FacePrefix = tl.Attribute("FacePrefix").Value;
                    cps.CoreName = tl.Attribute("CoreName").Value;
                    cps.CoreMaterial = tl.Attribute("CoreMaterial").Value;
                    cps.CorePrefix = tl.Attribute("CorePrefix").Value;

                    // Each ColorPair child adds one allowed face/core color combination to the
                    // pair setting.
                    foreach (XElement cl in tl.Descendants("ColorPair"))
                    {
                        PairColors pcs = new PairColors();
                        pcs.Face = cl.Attribute("Face").Value;
                        pcs.Core = cl.Attribute("Core").Value;
                        cps.FaceCoreList.Add(pcs);
                    }

                    _colorPairList.Add(cps);
                }
                #endregion

                #region | ColorSchemes |
                // Only the first scheme flagged Default="true", compared after ToUpper, becomes
                // the default; later flagged schemes are ignored here.
                bool foundDefault = false;
                foreach (XElement tl in doc.Root.Element("ColorSchemes").Descendants("Scheme"))
                {
                    ColorScheme cs = new ColorScheme();
                    cs.Name = (string)tl.Attribute("Name");
                    cs.Default = (string)tl.Attribute("Default");
                    foreach (XElement cl in tl.Descendants("ColorSetting"))
                    {
                        ColorSetting cset = new ColorSetting();
                        cset.Name = (string)cl.Attribute("Name");
                        String color = (string)cl.Attribute("Color");

                        // Settings that name no known colorable item are dropped. Matched ones
                        // copy that item's Material and Prefix, and the Color attribute is stored
                        // as a color name.
                        ColorableItem ci = GetColorableItemByName(cset.Name);
                        if (ci == null)
                            continue;
                        cset.Material = ci.Material;
                        cset.Prefix = ci.Prefix;
                        cset.ColorName = color;
                        cs.Add(cset);
                    }
                    // A scheme whose name is already present is reported and left out of the
                    // dictionary, though it can still become the default below.
                    if (!_colorSchemeDictionary.ContainsKey(cs.Name))
                        _colorSchemeDictionary.Add(cs.Name, cs);
                    else
                        MessageBox.Show(String.Format("There is already a color scheme named {0} in your Color Scheme Dictionary. Duplicate color schemes will not be loaded. Please contact PlayDesigner support for an updated ColorData.xml file.", cs.Name));
                    if (!foundDefault && tl.Attribute("Default") != null && tl.Attribute("Default").Value.ToUpper() == "TRUE")
                    {
                        _defaultColorScheme = cs;
                        foundDefault = true;
                    }
                }
                #endregion

            }
            catch (Exception ex)
            {
                // The caught exception is kept as InnerException so its cause is not lost.
                throw new Exception("Error reading from " + fileName, ex);
            }
        }

        /// <summary>
        /// Loads user schemes into the separate custom dictionary. ReadListFromXML must have run
        /// first, because settings are matched against the colorable item list and any with no
        /// match are skipped. Unlike the main loader, errors here are not wrapped, and a file
        /// without a ColorSchemes child under the root throws NullReferenceException.
        /// </summary>
        public void ReadCustomColorSchemesFromXML(string fileName)
        {
            // The custom dictionary is cleared before the existence check, so a missing file
            // leaves it empty as well as throwing.
            _CustomColorSchemeDictionary.Clear();
            if (!File.Exists(fileName))
                throw new ArgumentException("Cannot find the file: " + fileName);

            XDocument doc = LoadXmlDocument(fileName);

            #region | Custom Color Scheme |

            foreach (XElement tl in doc.Root.Element("ColorSchemes").Descendants("Scheme"))
            {
                #region | Read the Scheme |

                ColorScheme cs = new ColorScheme();
                cs.Name = (string)tl.Attribute("Name");
                cs.Default = (string)tl.Attribute("Default");

                #endregion

                #region | Read the Color Setting |
                foreach (XElement cl in tl.Descendants("ColorSetting"))
                {
                    ColorSetting cset = new ColorSetting();

                    String name = (string)cl.Attribute("Name");
                    cset.Name = name;

                    String color = (string)cl.Attribute("Color");
                    ColorableItem ci = GetColorableItemByName(cset.Name);

                    if (ci == null)
                    {
                        continue;
                    }
                    else
                    {
                        try
                        {
                            cset.Material = ci.Material;
                        }
                        catch
                        {
                            MessageBox.Show(String.Format("{0}", cset.Name));
                        }
                    }

                    cset.Prefix = ci.Prefix;
                    cset.ColorName = color;
                    cs.Add(cset);

                }

                #endregion

                #region | Add the Scheme to the Dictionary |

                // Duplicate names are checked only within the custom dictionary, so a custom
                // scheme may share a name with a built-in one.
                if (!_CustomColorSchemeDictionary.ContainsKey(cs.Name))
                    _CustomColorSchemeDictionary.Add(cs.Name, cs);
                else
                    MessageBox.Show(String.Format("There is already a color scheme named {0} in your Color Scheme Dictionary. Duplicate color schemes will not be loaded. Be sure to give all of your custom color schemes unique names.", cs.Name));
                #endregion

                #region | Determine if the Scheme is the default color scheme |
                // There is no first-wins flag here: every flagged scheme overwrites the default in
                // turn, so the last flagged custom scheme replaces any default chosen by
                // ReadListFromXML.
                if (tl.Attribute("Default") != null && tl.Attribute("Default").Value.ToUpper() == "TRUE")
                {
                    _defaultColorScheme = cs;
                }
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Takes a face color, a core name, and a material name, and returns a list of all of the colors that
        /// can be on that Core for that Face color
        /// </summary>
        public List<KeyValuePair<String, Color>> GetCoreColors(String faceColor, string coreName, String materialName)
        {
            List<KeyValuePair<string, Color>> retList = new List<KeyValuePair<string, Color>>();
            // The allowed core color names come from the pair list, and each is then resolved
            // against materialName. The material is therefore only looked up when at least one
            // name is returned.
            List<string> core = _colorPairList.GetCoreColorNamebyFace(faceColor, coreName);
            if (core.Count > 0)
            {
                foreach (string s in core)
                {
                    // Throws KeyNotFoundException for an unknown material. Names the material
                    // lacks are reported in a message box and left out, so the result can be
                    // shorter than the pair list.
                    Dictionary<String, MaterialColor> dictionary = _materialColorDictionary[materialName];
                    if (dictionary.ContainsKey(s))
                    {
                        KeyValuePair<string, Color> kv = new KeyValuePair<String, Color>(s, dictionary[s].Value);
                        retList.Add(kv);
                    }
                    else
                        MessageBox.Show(String.Format("The color '{0}' is not available for the material '{1}'.", s, materialName), "Invalid Color Selection");
                }
            }
            return retList;
        }

        #region | Properties |
        public ColorScheme DefaultColorScheme
        {
            get { return _defaultColorScheme; }
        }
        #endregion

        #region | Methods |

        /// <summary>
        /// Direct index: an unknown material throws KeyNotFoundException rather than returning
        /// null.
        /// </summary>
        public Dictionary<String, MaterialColor> GetColorDictionaryForMaterial(String materialName)
        {
            return _materialColorDictionary[materialName];
        }        

        /// <summary>
        /// Exact, case-sensitive match on Name; returns the first item in file order, or null.
        /// </summary>
        public ColorableItem GetColorableItemByName(String name)
        {
            IEnumerable<ColorableItem> retList = _colorableItemsList.Where(ci => ci.Name == name);
            if (retList.Count() > 0)
                return retList.First();
            else
                return null;
        }

        public String GetPrefixFromMeshName(String meshname)
        {
            // Returns the first item in list order whose prefix begins the mesh name, compared
            // ordinally. For example, with "Roof" listed before "Roof_A", mesh "Roof_A1" returns
            // "Roof". The length check keeps Substring from throwing on meshes shorter than a
            // prefix.
            IEnumerable<ColorableItem> retList = _colorableItemsList.Where(mn => meshname.Length >= mn.Prefix.Length && meshname.Substring(0, mn.Prefix.Length) == mn.Prefix);
            if (retList.Count() > 0)
                return retList.First().Prefix;
            else
                return null;
        }

        /// <summary>
        /// Returns the first item whose prefix equals the argument exactly, or null when none does.
        /// </summary>
        public ColorableItem GetColorableItemByPrefix(String prefix)
        {
            IEnumerable<ColorableItem> retList = _colorableItemsList.Where(ci => ci.Prefix == prefix);
            if (retList.Count() > 0)
                return retList.First();
            else
                return null;
        }

        /// <summary>
        /// Returns the Name of the first colorable item with this prefix, or null.
        /// </summary>
        public String GetColorNameByPrefix(String prefix)
        {
            IEnumerable<ColorableItem> retList = _colorableItemsList.Where(ci => ci.Prefix == prefix);
            if (retList.Count() > 0)
                return retList.First().Name;
            else
                return null;
        }

        #endregion

        #region | GetColorExpanders |

        /// <summary>
        /// Builds one Expander per colorable item, headed by its Name and holding a WrapPanel of
        /// 20x20 swatch RadioButtons, one per color of the item's material. Items whose name
        /// contains "Berm Color" are always skipped, and those containing "Collars" only when
        /// excludeCollars is true; both are case-sensitive substring tests.
        /// </summary>
        public List<Expander> GetColorExpanders(bool excludeCollars)
        {
            List<Expander> expanders = new List<Expander>();

            foreach (ColorableItem ci in _colorableItemsList)
            {
                if (excludeCollars && ci.Name.Contains("Collars")) continue;
                else if (ci.Name.Contains("Berm Color")) continue;
                Expander expander = new Expander();
                expander.Header = ci.Name;
                WrapPanel wp = new WrapPanel();
                try
                {
                    foreach (var v in _materialColorDictionary[ci.Material])
                    {
                        // Prefixes the pair list treats as a face prefix show only the face colors
                        // FilteredFaceColorList accepts; every other prefix shows all colors of
                        // its material.
                        if (!_colorPairList.HasColorPairFacePrefix(ci.Prefix) || _colorPairList.FilteredFaceColorList(ci.Prefix, v.Key))
                        {
                            RadioButton rb = new RadioButton();                        
                            rb.Width = 20;
                            rb.Height = 20;
                            rb.ToolTip = v.Key;
                            // ToolTip carries the color name and Tag carries the prefix, which is
                            // how a click can be mapped back to an item and a color.
                            rb.Tag = ci.Prefix;
                            rb.Background = new SolidColorBrush(v.Value.Value);
                            wp.Children.Add(rb);
                        }
                    }
                }
                catch
                {
                    // On a bad material, for example an unknown one that makes the index throw,
                    // the error is shown. The expander is still added with whatever swatches were
                    // built before the failure.
                    MessageBox.Show(String.Format("The ColorData file contains errors.\nPlease check the {0} / {1} material.", ci.Material, ci.Prefix), "ColorData Error");
                }


                expander.Content = wp;
                expanders.Add(expander);



            }

            return expanders;
        }
        #endregion

        #region | GetGroundColor RadioButtons; RadioButton Expanders |

        /// <summary>
        /// Builds the ground picker as 40x40 bordered RadioButtons tagged "Ground_". Colors exactly
        /// equal to RGB (0,0,1) get an image background from their texture file, or are omitted
        /// when SolidColorsOnly is set; all others get a solid brush. Any exception, including one
        /// from a null UserType, makes the method return null instead of throwing.
        /// </summary>
        public Expander GetGroundColorExpander(PathRecord paths, string UserType, bool SolidColorsOnly)
        {
            try
            {
                Expander expander = new Expander();
                expander.Header = "Ground Color";
                WrapPanel wp = new WrapPanel();

                foreach (var v in _materialColorDictionary["Ground"])
                {
                    RadioButton rb = new RadioButton();
                    rb.Width = 40;
                    rb.Height = 40;
                    rb.BorderThickness = new Thickness(1);
                    rb.BorderBrush = Brushes.Gray;
                    rb.ToolTip = v.Key;
                    rb.Tag = "Ground_";

                    if (!SolidColorsOnly && v.Value.Value == Color.FromRgb(0, 0, 1))
                    {
                        // The image root is RepPath by default, DevPath for ADMINISTRATOR, and
                        // InternalPath for INTERNAL or SOLD, matched after ToUpper. The root is
                        // joined directly to IMAGES\ and the texture name, so it must end with a
                        // separator.
                        var rootImagePath = paths.RepPath;
                        var path2 = String.Format("IMAGES\\{0}", GetGroundTexture(v.Key));
                        var ImagePath = rootImagePath + path2;

                        if (UserType.ToUpper() == "ADMINISTRATOR")
                        {
                            rootImagePath = paths.DevPath;
                            path2 = String.Format("IMAGES\\{0}", GetGroundTexture(v.Key));
                            ImagePath = rootImagePath + path2;
                        }
                        else if (UserType.ToUpper() == "INTERNAL" || UserType.ToUpper() == "SOLD")
                        {
                            rootImagePath = paths.InternalPath;
                            path2 = String.Format("IMAGES\\{0}", GetGroundTexture(v.Key));
                            ImagePath = rootImagePath + path2;
                        }

                        // If the image file is missing, the button gets no background brush but is
                        // still added.
                        if (File.Exists(ImagePath))
                        {
                            BitmapImage bi = new BitmapImage(new Uri(ImagePath, UriKind.Absolute));
                            Brush brush = new ImageBrush(bi);
                            rb.Background = brush;

                        }
                    }
                    else
                        rb.Background = new SolidColorBrush(v.Value.Value);

                    // Includes everything when SolidColorsOnly is false; otherwise only colors
                    // that are not RGB (0,0,1).
                    if ((SolidColorsOnly && v.Value.Value != Color.FromRgb(0, 0, 1)) || SolidColorsOnly == false)
                        wp.Children.Add(rb);
                }

                expander.Content = wp;
                return expander;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same construction and filtering as GetGroundColorExpander, but returns the buttons
        /// themselves instead of a panel; it also returns null on any exception.
        /// </summary>
        public List<RadioButton> GetGroundColorRadioButtons(PathRecord paths, string UserType, bool SolidColorsOnly)
        {
            try
            {
                List<RadioButton> retList = new List<RadioButton>();
                foreach (var v in _materialColorDictionary["Ground"])
                {
                    RadioButton rb = new RadioButton { Width = 40, Height = 40, BorderThickness = new Thickness(1), BorderBrush = Brushes.Gray, ToolTip = v.Key, Tag = "Ground_" };

                    if (!SolidColorsOnly && v.Value.Value == Color.FromRgb(0, 0, 1))
                    {
                        var rootImagePath = paths.RepPath;
                        var path2 = String.Format("IMAGES\\{0}", GetGroundTexture(v.Key));
                        var ImagePath = rootImagePath + path2;

                        if (UserType.ToUpper() == "ADMINISTRATOR")
                        {
                            rootImagePath = paths.DevPath;
                            path2 = String.Format("IMAGES\\{0}", GetGroundTexture(v.Key));
                            ImagePath = rootImagePath + path2;
                        }
                        else if (UserType.ToUpper() == "INTERNAL" || UserType.ToUpper() == "SOLD")
                        {
                            rootImagePath = paths.InternalPath;
                            path2 = String.Format("IMAGES\\{0}", GetGroundTexture(v.Key));
                            ImagePath = rootImagePath + path2;
                        }

                        if (File.Exists(ImagePath))
                        {
                            BitmapImage bi = new BitmapImage(new Uri(ImagePath, UriKind.Absolute));
                            Brush brush = new ImageBrush(bi);
                            rb.Background = brush;

                        }
                    }
                    else
                        rb.Background = new SolidColorBrush(v.Value.Value);

                    if ((SolidColorsOnly && v.Value.Value != Color.FromRgb(0, 0, 1)) || SolidColorsOnly == false)
                        retList.Add(rb);
                }
                return retList;
            }
            catch
            {
                return null;
            }
        }
        #endregion

        #region | Get a List of all Color Scheme names from both the Color Scheme Dictionary and the Custom Color Scheme Dictionary |
        /// <summary>
        /// Lists built-in names first, then custom ones. Union drops repeats, so a custom scheme
        /// named like a built-in one appears once.
        /// </summary>
        public List<string> GetSchemeList()
        {

            List<string> retList = _colorSchemeDictionary.Values.Distinct()
                          .Select(cs => cs.Name)
                          .ToList();

            List<string> retList2 = _CustomColorSchemeDictionary.Values.Distinct()
                          .Select(cu => cu.Name)
                          .ToList();

            retList = retList.Union(retList2).ToList();
            return retList;
        }
        #endregion

    }
}
