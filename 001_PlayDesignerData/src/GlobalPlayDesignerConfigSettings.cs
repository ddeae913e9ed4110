/*
 * Saves a PlayDesignerConfig object as an XML file under the user's local application data folder
 * and rebuilds it from that file. SavePlayDesignerConfig writes every setting under a single
 * Settings element, grouped into sections. It stores colors as "A,R,G,B" text and the user-type
 * override in encrypted form. LoadPlayDesignerConfig reads the same layout back, decrypting and
 * parsing as it goes. Both sides share one static PlayDesignerConfig field: the property getter
 * refreshes it from disk on every read, and the setter replaces it before saving. Because a load
 * throws when the file is absent, a save has to happen before the first read through the property.
 */
using System;
using System.Linq;
using System.Windows;
using System.IO;
using System.Xml.Linq;
using System.Drawing;
using Security;


namespace PlayDesignerData
{
    /// <summary>
    /// Instances hold no state of their own. Every instance reads and writes the same static
    /// settings object, so a value set through one instance is what any other instance's
    /// SavePlayDesignerConfig writes.
    /// </summary>
    public class GlobalPlayDesignerConfigSettings
    {
        /// <summary>
        /// Shared copy of the settings. It starts as a default PlayDesignerConfig and is replaced
        /// with a fresh object at the start of every load. It is also the object that
        /// SavePlayDesignerConfig serializes.
        /// </summary>
        private static PlayDesignerConfig _PlayDesignerConfigSettings = new PlayDesignerConfig();

        /// <summary>
        /// Reading returns a freshly loaded object, not the one last assigned. Edits made to a
        /// returned object survive only if SavePlayDesignerConfig runs before the property is read
        /// again, because the next read replaces the shared field.
        /// </summary>
        public PlayDesignerConfig PlayDesignerConfigSettings
        {
            get
            {
                // Every read goes to disk. A missing file surfaces as an ArgumentException, and an
                // unreadable one as an Exception wrapping the cause; both come from
                // LoadPlayDesignerConfig.
                _PlayDesignerConfigSettings = GlobalPlayDesignerConfigSettings.LoadPlayDesignerConfig();
                return _PlayDesignerConfigSettings;
            }
            set
            {
                // The field must be assigned before saving, because SavePlayDesignerConfig
                // serializes the field and not a parameter. A failed write is only shown to the
                // user, so the assignment stands even when nothing reaches the file.
                _PlayDesignerConfigSettings = value;
                SavePlayDesignerConfig();
            }
        }

        /// <summary>
        /// Writes the shared settings object to the PlayDesigner\PlayDesigner.config file under the
        /// local application data folder, replacing any existing file. Every element that the
        /// loader requires is written on each call, so a file produced here can be read back by
        /// LoadPlayDesignerConfig. Failures are reported in a message box and not rethrown, so a
        /// caller cannot tell from the call whether the write succeeded.
        /// </summary>
        public void SavePlayDesignerConfig()
        {
            try
            {
                // Local alias of the shared field. Every value written below comes from the object
                // that is current when the method is called.
                PlayDesignerConfig PlayDesignerConfigSettings = _PlayDesignerConfigSettings;

                string specialFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
                string applicationFriendlyName = "PlayDesigner";
                string publisherFolderName = "garrolixinc";
                string backslash = "\\";

                // Built by plain concatenation. With a local data folder of C:\LocalData,
                // configFilePath becomes C:\LocalData\PlayDesigner\PlayDesigner.config.
                string configurationFileFilename = backslash + applicationFriendlyName + backslash + applicationFriendlyName + ".config";
                string configFilePath = specialFolder + configurationFileFilename;
                
                // The PlayDesigner subfolder may not exist on the first save, and XDocument.Save
                // does not create missing directories, so the folder is created here first.
                if (!Directory.Exists(specialFolder + backslash + applicationFriendlyName))
                {
                    Directory.CreateDirectory(specialFolder + backslash + applicationFriendlyName);
                }

                // Colors are stored as alpha, red, green and blue, in that order. For example,
                // opaque light gray becomes "255,211,211,211". The loader splits on commas and
                // rebuilds the color with Color.FromArgb in the same order.
                string DesignTab2DBackgroundString = string.Format("{0},{1},{2},{3}", PlayDesignerConfigSettings.DesignTab2DBackground.A, PlayDesignerConfigSettings.DesignTab2DBackground.R,
                    PlayDesignerConfigSettings.DesignTab2DBackground.G, PlayDesignerConfigSettings.DesignTab2DBackground.B);
                string DesignTab3DBackgroundString = string.Format("{0},{1},{2},{3}", PlayDesignerConfigSettings.DesignTab3DBackground.A, PlayDesignerConfigSettings.DesignTab3DBackground.R,
                    PlayDesignerConfigSettings.DesignTab3DBackground.G, PlayDesignerConfigSettings.DesignTab3DBackground.B);

                string MainMenuBarColorString = string.Format("{0},{1},{2},{3}", PlayDesignerConfigSettings.MainMenuBarColor.A, PlayDesignerConfigSettings.MainMenuBarColor.R,
                    PlayDesignerConfigSettings.MainMenuBarColor.G, PlayDesignerConfigSettings.MainMenuBarColor.B);

                // An empty override is written as an empty element instead of being encrypted, and
                // the loader skips decryption for an empty value, so both sides treat the empty
                // case the same way. The loader passes the same second argument to Crypto.Decrypt
                // that is passed to Crypto.Encrypt here.
                string encryptedUserTypeOverride = string.Empty;
                if (PlayDesignerConfigSettings.UserTypeOverride != string.Empty)
                    encryptedUserTypeOverride = Crypto.Encrypt(PlayDesignerConfigSettings.UserTypeOverride, publisherFolderName);

                
                // create the config file
                XDocument xml = new XDocument(new XElement("PlayDesignerConfig"));

                // The element names and nesting here define the file format that
                // LoadPlayDesignerConfig navigates. Renaming or moving an element needs the
                // matching change there; for elements the loader reads with First(), a mismatch
                // makes every later load fail. LINQ to XML converts numbers and booleans with
                // XmlConvert, so PriceAdjustment is written culture-independently (1.25, never
                // 1,25), matching the invariant-culture parse on load. Booleans become "true" or
                // "false", which Convert.ToBoolean accepts.
                XElement VersionInfo = new XElement("Settings",
                                        new XElement("Version",
                                           new XElement("ApplicationVersion", PlayDesignerConfigSettings.ApplicationVersion),
                                           new XElement("UserTypeOverride", encryptedUserTypeOverride),
                                           new XElement("ApplicationFilenameIT", PlayDesignerConfigSettings.ApplicationFilenameIT),
                                           new XElement("ApplicationFilenameInternal", PlayDesignerConfigSettings.ApplicationFilenameInternal),
                                           new XElement("ApplicationFilenameRep", PlayDesignerConfigSettings.ApplicationFilenameRep),
                                           new XElement("LauncherVersion", PlayDesignerConfigSettings.LauncherVersion),
                                           new XElement("LauncherFilename", PlayDesignerConfigSettings.LauncherFilename)),
                                        new XElement("SysInfo",
                                           new XElement("CPUproperties", PlayDesignerConfigSettings.CPUproperties),
                                           new XElement("HDDproperties", PlayDesignerConfigSettings.HDDproperties)),
                                        new XElement("WebAddresses",
                                           new XElement("DefaultWebsite", PlayDesignerConfigSettings.DefaultWebsite),
                                           new XElement("DefaultWebsiteSearch", PlayDesignerConfigSettings.DefaultWebsiteSearch),
                                           new XElement("QuavivanServerIP", PlayDesignerConfigSettings.QuavivanServerIP)),
                                        new XElement("Paths",
                                           new XElement("PlayDesignerInstallPath", PlayDesignerConfigSettings.PlayDesignerInstallPath),
                                           new XElement("SupportPathInternal", PlayDesignerConfigSettings.SupportPathInternal),
                                           new XElement("SupportPathIT", PlayDesignerConfigSettings.SupportPathIT),
                                           new XElement("SupportPathReps", PlayDesignerConfigSettings.SupportPathReps),
                                           new XElement("LibraryPathInternal", PlayDesignerConfigSettings.LibraryPathInternal),
                                           new XElement("LibraryPathIT", PlayDesignerConfigSettings.LibraryPathIT),
                                           new XElement("LibraryPathReps", PlayDesignerConfigSettings.LibraryPathReps),
                                           new XElement("SearchDirectory", PlayDesignerConfigSettings.SearchDirectory)),
                                        new XElement("Views",
                                           new XElement("SWView", PlayDesignerConfigSettings.SWView),
                                           new XElement("SEView", PlayDesignerConfigSettings.SEView),
                                           new XElement("NWView", PlayDesignerConfigSettings.NWView),
                                           new XElement("NEView", PlayDesignerConfigSettings.NEView)),
                                        new XElement("DistributorInfo",
                                           new XElement("CompanyName", PlayDesignerConfigSettings.CompanyName),
                                           new XElement("RepAbbrev", PlayDesignerConfigSettings.RepAbbrev),
                                           new XElement("LogoImagePath", PlayDesignerConfigSettings.LogoImagePath),
                                           new XElement("SalesContact", PlayDesignerConfigSettings.SalesContact),
                                           new XElement("PhoneNumber", PlayDesignerConfigSettings.PhoneNumber),
                                           new XElement("FaxNumber", PlayDesignerConfigSettings.FaxNumber),
                                           new XElement("EmailAddress", PlayDesignerConfigSettings.EmailAddress),
                                           new XElement("AddressLine1", PlayDesignerConfigSettings.AddressLine1),
                                           new XElement("AddressLine2", PlayDesignerConfigSettings.AddressLine2),
                                           new XElement("AddressCity", PlayDesignerConfigSettings.AddressCity),
                                           new XElement("AddressState", PlayDesignerConfigSettings.AddressState),
                                           new XElement("AddresssZip", PlayDesignerConfigSettings.AddresssZip),
                                           new XElement("ClientLetterBody", PlayDesignerConfigSettings.ClientLetterBody)),
                                        new XElement("Credentials",
                                           new XElement("PD_SerialNumber", PlayDesignerConfigSettings.PD_SerialNumber),
                                           new XElement("PD_Username", PlayDesignerConfigSettings.PD_Username)),
                                        new XElement("ListDefaults",
                                           new XElement("AgeRangeDefault", PlayDesignerConfigSettings.AgeRangeDefault),
                                           new XElement("MountingTypeDefault", PlayDesignerConfigSettings.MountingTypeDefault),
                                           new XElement("SystemTypeDefault", PlayDesignerConfigSettings.SystemTypeDefault),
                                           new XElement("ProductTypeDefault", PlayDesignerConfigSettings.ProductTypeDefault)),
                                        new XElement("Pricing",
                                            new XElement("PriceAdjustment", PlayDesignerConfigSettings.PriceAdjustment)),
                                        new XElement("Misc",
                                           new XElement("UpdateLibraryTree", PlayDesignerConfigSettings.UpdateLibraryTree),
                                           new XElement("ShowPricing", PlayDesignerConfigSettings.ShowPricing),
                                           new XElement("ColorWarning", PlayDesignerConfigSettings.ColorWarning),
                                           new XElement("SystemSave", PlayDesignerConfigSettings.SystemSave),
                                           new XElement("KCDFilename", PlayDesignerConfigSettings.KCDFilename),
                                           new XElement("LastDataUpdate", PlayDesignerConfigSettings.LastDataUpdate)),
                                        new XElement("UI",
                                           new XElement("DesignTab2DBackground", DesignTab2DBackgroundString),
                                           new XElement("DesignTab3DBackground", DesignTab3DBackgroundString),
                                           new XElement("MainMenuBarColor", MainMenuBarColorString))
                                       );
                // The single Settings element goes under the PlayDesignerConfig root. The loader
                // reaches every value through Root.Element("Settings").
                xml.Root.Add(VersionInfo);

                // Replaces any existing file at this path in full. Elements not built above, such
                // as DesignTabBackground, are not kept in the new file.
                xml.Save(configFilePath);

            }
            catch (Exception ex)
            {
                // The error is shown to the user and the method returns normally. The in-memory
                // settings stay as they were, and whatever file was on disk before may or may not
                // have been replaced.
                MessageBox.Show(string.Format("Error writing to PlayDesigner.config file.\n\n{0}", ex.Message));
            }
        }

        /// <summary>
        /// Rebuilds a PlayDesignerConfig from the file layout written by SavePlayDesignerConfig,
        /// stores it in the shared field and returns that same object. Elements read with
        /// First().Value are required: if one is missing, First throws and the whole load fails
        /// with an Exception whose InnerException holds the cause. Elements read with
        /// FirstOrDefault and a string cast are optional and become an empty string when absent.
        /// Settings whose elements are checked for presence keep PlayDesignerConfig's defaults when
        /// missing.
        /// </summary>
        public static PlayDesignerConfig LoadPlayDesignerConfig()
        {
            string specialFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            string applicationFriendlyName = "PlayDesigner";
            string publisherFolderName = "garrolixinc";
            string backslash = "\\";

            // Uses the same path construction as the save side. The two must stay identical for a
            // saved file to be found.
            string configurationFileFilename = backslash + applicationFriendlyName + backslash + applicationFriendlyName + ".config";
            string configFilePath = specialFolder + configurationFileFilename;

            // The shared field is reset before the existence check. After a failed load, the field
            // therefore holds a default or partly filled object rather than the previous settings.
            _PlayDesignerConfigSettings = new PlayDesignerConfig();

            // This check sits outside the try block, so a missing file propagates as this
            // ArgumentException rather than as the wrapped Exception thrown for read errors.
            if (!File.Exists(configFilePath))
            {
                throw new ArgumentException(string.Format("{0} does not exist!", configFilePath));
            }
            try
            {
                // load the config file into memory
                XDocument xml = XDocument.Load(configFilePath);

                // Required element: First() throws InvalidOperationException when
                // ApplicationVersion is absent, and the catch below wraps that exception.
                _PlayDesignerConfigSettings.ApplicationVersion = xml.Root.Element("Settings").Descendants("Version").Descendants("ApplicationVersion").First().Value;
                _PlayDesignerConfigSettings.ApplicationFilenameIT = xml.Root.Element("Settings").Descendants("Version").Descendants("ApplicationFilenameIT").First().Value;
                _PlayDesignerConfigSettings.ApplicationFilenameInternal = xml.Root.Element("Settings").Descendants("Version").Descendants("ApplicationFilenameInternal").First().Value;
                // Casting an XElement to string yields null when FirstOrDefault found nothing, and
                // ?? turns that into an empty string. An empty value skips decryption and leaves
                // UserTypeOverride at its default.
                string encryptedUserTypeOverride = (string)xml.Root.Element("Settings").Descendants("Version").Descendants("UserTypeOverride").FirstOrDefault() ?? string.Empty;
                if (encryptedUserTypeOverride != string.Empty)
                    _PlayDesignerConfigSettings.UserTypeOverride = Crypto.Decrypt(encryptedUserTypeOverride, publisherFolderName);
                // Each line from here on is either optional (string cast plus ??) or required
                // (First().Value). That choice decides which missing elements break a load.
                _PlayDesignerConfigSettings.ApplicationFilenameRep = (string)xml.Root.Element("Settings").Descendants("Version").Descendants("ApplicationFilenameRep").FirstOrDefault() ?? string.Empty;
                _PlayDesignerConfigSettings.LauncherVersion = (string)xml.Root.Element("Settings").Descendants("Version").Descendants("LauncherVersion").FirstOrDefault() ?? string.Empty;
                _PlayDesignerConfigSettings.LauncherFilename = (string)xml.Root.Element("Settings").Descendants("Version").Descendants("LauncherFilename").FirstOrDefault() ?? string.Empty;
                _PlayDesignerConfigSettings.CPUproperties = (string)xml.Root.Element("Settings").Descendants("SysInfo").Descendants("CPUproperties").FirstOrDefault() ?? string.Empty;
                _PlayDesignerConfigSettings.HDDproperties = (string)xml.Root.Element("Settings").Descendants("SysInfo").Descendants("HDDproperties").FirstOrDefault() ?? string.Empty;
                _PlayDesignerConfigSettings.DefaultWebsite = xml.Root.Element("Settings").Descendants("WebAddresses").Descendants("DefaultWebsite").First().Value;
                _PlayDesignerConfigSettings.DefaultWebsiteSearch = xml.Root.Element("Settings").Descendants("WebAddresses").Descendants("DefaultWebsiteSearch").First().Value;
                _PlayDesignerConfigSettings.QuavivanServerIP = xml.Root.Element("Settings").Descendants("WebAddresses").Descendants("QuavivanServerIP").First().Value;
                _PlayDesignerConfigSettings.PlayDesignerInstallPath = xml.Root.Element("Settings").Descendants("Paths").Descendants("PlayDesignerInstallPath").First().Value;
                _PlayDesignerConfigSettings.SupportPathInternal = (string)xml.Root.Element("Settings").Descendants("Paths").Descendants("SupportPathInternal").FirstOrDefault() ?? string.Empty;
                _PlayDesignerConfigSettings.SupportPathIT = (string)xml.Root.Element("Settings").Descendants("Paths").Descendants("SupportPathIT").FirstOrDefault() ?? string.Empty;
                _PlayDesignerConfigSettings.SupportPathReps = xml.Root.Element("Settings").Descendants("Paths").Descendants("SupportPathReps").First().Value;
                _PlayDesignerConfigSettings.LibraryPathInternal = (string)xml.Root.Element("Settings").Descendants("Paths").Descendants("LibraryPathInternal").FirstOrDefault() ?? string.Empty;
                _PlayDesignerConfigSettings.LibraryPathIT = (string)xml.Root.Element("Settings").Descendants("Paths").Descendants("LibraryPathIT").FirstOrDefault() ?? string.Empty;
                _PlayDesignerConfigSettings.LibraryPathReps = xml.Root.Element("Settings").Descendants("Paths").Descendants("LibraryPathReps").First().Value;
                _PlayDesignerConfigSettings.SearchDirectory = (string)xml.Root.Element("Settings").Descendants("Paths").Descendants("SearchDirectory").FirstOrDefault() ?? string.Empty;
                _PlayDesignerConfigSettings.SWView = xml.Root.Element("Settings").Descendants("Views").Descendants("SWView").First().Value;
                _PlayDesignerConfigSettings.SEView = xml.Root.Element("Settings").Descendants("Views").Descendants("SEView").First().Value;
                _PlayDesignerConfigSettings.NWView = xml.Root.Element("Settings").Descendants("Views").Descendants("NWView").First().Value;
                _PlayDesignerConfigSettings.NEView = xml.Root.Element("Settings").Descendants("Views").Descendants("NEView").First().Value;
                _PlayDesignerConfigSettings.CompanyName = xml.Root.Element("Settings").Descendants("DistributorInfo").Descendants("CompanyName").First().Value;
                _PlayDesignerConfigSettings.RepAbbrev = xml.Root.Element("Settings").Descendants("DistributorInfo").Descendants("RepAbbrev").First().Value;
                _PlayDesignerConfigSettings.LogoImagePath = xml.Root.Element("Settings").Descendants("DistributorInfo").Descendants("LogoImagePath").First().Value;
                _PlayDesignerConfigSettings.SalesContact = xml.Root.Element("Settings").Descendants("DistributorInfo").Descendants("SalesContact").First().Value;
                _PlayDesignerConfigSettings.PhoneNumber = xml.Root.Element("Settings").Descendants("DistributorInfo").Descendants("PhoneNumber").First().Value;
                _PlayDesignerConfigSettings.FaxNumber = xml.Root.Element("Settings").Descendants("DistributorInfo").Descendants("FaxNumber").First().Value;
                _PlayDesignerConfigSettings.EmailAddress = xml.Root.Element("Settings").Descendants("DistributorInfo").Descendants("EmailAddress").First().Value;
                _PlayDesignerConfigSettings.AddressLine1 = xml.Root.Element("Settings").Descendants("DistributorInfo").Descendants("AddressLine1").First().Value;
                _PlayDesignerConfigSettings.AddressLine2 = xml.Root.Element("Settings").Descendants("DistributorInfo").Descendants("AddressLine2").First().Value;
                _PlayDesignerConfigSettings.AddressCity = xml.Root.Element("Settings").Descendants("DistributorInfo").Descendants("AddressCity").First().Value;
                _PlayDesignerConfigSettings.AddressState = xml.Root.Element("Settings").Descendants("DistributorInfo").Descendants("AddressState").First().Value;
                _PlayDesignerConfigSettings.AddresssZip = xml.Root.Element("Settings").Descendants("DistributorInfo").Descendants("AddresssZip").First().Value;
                _PlayDesignerConfigSettings.ClientLetterBody = xml.Root.Element("Settings").Descendants("DistributorInfo").Descendants("ClientLetterBody").First().Value;
                _PlayDesignerConfigSettings.PD_SerialNumber = xml.Root.Element("Settings").Descendants("Credentials").Descendants("PD_SerialNumber").First().Value;
                _PlayDesignerConfigSettings.PD_Username = xml.Root.Element("Settings").Descendants("Credentials").Descendants("PD_Username").First().Value;
                // List defaults are parsed as Int32. A non-numeric or empty value throws
                // FormatException, which fails the whole load.
                _PlayDesignerConfigSettings.AgeRangeDefault = Convert.ToInt32(xml.Root.Element("Settings").Descendants("ListDefaults").Descendants("AgeRangeDefault").First().Value);
                _PlayDesignerConfigSettings.MountingTypeDefault = Convert.ToInt32(xml.Root.Element("Settings").Descendants("ListDefaults").Descendants("MountingTypeDefault").First().Value);
                _PlayDesignerConfigSettings.SystemTypeDefault = Convert.ToInt32(xml.Root.Element("Settings").Descendants("ListDefaults").Descendants("SystemTypeDefault").First().Value);
                _PlayDesignerConfigSettings.ProductTypeDefault = Convert.ToInt32(xml.Root.Element("Settings").Descendants("ListDefaults").Descendants("ProductTypeDefault").First().Value);
                // Parsed with the invariant culture, so "1.25" reads as 1.25 even where the
                // current culture uses a comma as the decimal separator. Save writes the value in
                // that same form.
                _PlayDesignerConfigSettings.PriceAdjustment = Convert.ToDouble(xml.Root.Element("Settings").Descendants("Pricing").Descendants("PriceAdjustment").First().Value, System.Globalization.CultureInfo.InvariantCulture);
                // Descendants returns a sequence, so the Count() test is what skips a missing
                // UpdateLibraryTree element and leaves the default in place.
                if (xml.Root.Element("Settings").Descendants("Misc").Descendants("UpdateLibraryTree") != null)
                    if (xml.Root.Element("Settings").Descendants("Misc").Descendants("UpdateLibraryTree").Count() > 0)
                        _PlayDesignerConfigSettings.UpdateLibraryTree = Convert.ToBoolean(xml.Root.Element("Settings").Descendants("Misc").Descendants("UpdateLibraryTree").First().Value);
                // Convert.ToBoolean accepts "true" or "false" in any letter case. Any other text
                // throws FormatException and fails the load.
                _PlayDesignerConfigSettings.ShowPricing = Convert.ToBoolean(xml.Root.Element("Settings").Descendants("Misc").Descendants("ShowPricing").First().Value);
                // ColorWarning is optional. A missing element casts to a null string, and
                // Convert.ToBoolean(null) returns false instead of throwing.
                _PlayDesignerConfigSettings.ColorWarning = Convert.ToBoolean((string)xml.Root.Element("Settings").Descendants("Misc").Descendants("ColorWarning").FirstOrDefault());
                _PlayDesignerConfigSettings.SystemSave = Convert.ToBoolean(xml.Root.Element("Settings").Descendants("Misc").Descendants("SystemSave").First().Value);
                _PlayDesignerConfigSettings.KCDFilename = xml.Root.Element("Settings").Descendants("Misc").Descendants("KCDFilename").First().Value;
                _PlayDesignerConfigSettings.LastDataUpdate = xml.Root.Element("Settings").Descendants("Misc").Descendants("LastDataUpdate").First().Value;

                // A DesignTabBackground element is used as the 2D background only when no
                // DesignTab2DBackground element exists. When both exist, the block below applies
                // the 2D element, so it wins. Save never writes DesignTabBackground, so files
                // written by Save never take this path.
                if (xml.Root.Element("Settings").Descendants("UI").Descendants("DesignTabBackground") != null
                    && xml.Root.Element("Settings").Descendants("UI").Descendants("DesignTabBackground").Count() > 0)
                {
                    if (xml.Root.Element("Settings").Descendants("UI").Descendants("DesignTab2DBackground").Count() == 0)
                    {
                        // Expects the A,R,G,B order that Save writes. With "255,240,240,240", A is
                        // 255 and R, G and B are 240. Fewer than four parts raises
                        // IndexOutOfRangeException; parts after the fourth are ignored.
                        string[] DesignTab2DBackgroundString = xml.Root.Element("Settings").Descendants("UI").Descendants("DesignTabBackground").First().Value.Split(',');
                        int A = Convert.ToInt32(DesignTab2DBackgroundString[0]);
                        int R = Convert.ToInt32(DesignTab2DBackgroundString[1]);
                        int G = Convert.ToInt32(DesignTab2DBackgroundString[2]);
                        int B = Convert.ToInt32(DesignTab2DBackgroundString[3]);
                        // Color.FromArgb throws ArgumentException if any component is outside 0 to
                        // 255, which fails the whole load.
                        _PlayDesignerConfigSettings.DesignTab2DBackground = Color.FromArgb(A, R, G, B);
                    }
                }

                // Runs after the DesignTabBackground block, so a DesignTab2DBackground element,
                // when present, decides the 2D background. When it is absent, the value from that
                // block or the default stays.
                if (xml.Root.Element("Settings").Descendants("UI").Descendants("DesignTab2DBackground") != null)
                {
                    if (xml.Root.Element("Settings").Descendants("UI").Descendants("DesignTab2DBackground").Count() > 0)
                    {
                        string[] DesignTab2DBackgroundString = xml.Root.Element("Settings").Descendants("UI").Descendants("DesignTab2DBackground").First().Value.Split(',');
                        int A = Convert.ToInt32(DesignTab2DBackgroundString[0]);
                        int R = Convert.ToInt32(DesignTab2DBackgroundString[1]);
                        int G = Convert.ToInt32(DesignTab2DBackgroundString[2]);
                        int B = Convert.ToInt32(DesignTab2DBackgroundString[3]);
                        _PlayDesignerConfigSettings.DesignTab2DBackground = Color.FromArgb(A, R, G, B);
                    }
                }

                // A missing DesignTab3DBackground leaves the default color. One that is present
                // but malformed fails the load in the same way as the 2D case.
                if (xml.Root.Element("Settings").Descendants("UI").Descendants("DesignTab3DBackground") != null)
                {
                    if (xml.Root.Element("Settings").Descendants("UI").Descendants("DesignTab3DBackground").Count() > 0)
                    {
                        string[] DesignTab3DBackgroundString = xml.Root.Element("Settings").Descendants("UI").Descendants("DesignTab3DBackground").First().Value.Split(',');
                        int A = Convert.ToInt32(DesignTab3DBackgroundString[0]);
                        int R = Convert.ToInt32(DesignTab3DBackgroundString[1]);
                        int G = Convert.ToInt32(DesignTab3DBackgroundString[2]);
                        int B = Convert.ToInt32(DesignTab3DBackgroundString[3]);
                        _PlayDesignerConfigSettings.DesignTab3DBackground = Color.FromArgb(A, R, G, B);
                    }
                }

                // Same A,R,G,B parsing as the background colors. A missing MainMenuBarColor keeps
                // the default.
                if (xml.Root.Element("Settings").Descendants("UI").Descendants("MainMenuBarColor") != null
                    && xml.Root.Element("Settings").Descendants("UI").Descendants("MainMenuBarColor").Count() > 0)
                {
                    string[] MainMenuBarColorString = xml.Root.Element("Settings").Descendants("UI").Descendants("MainMenuBarColor").First().Value.Split(',');
                    int A = Convert.ToInt32(MainMenuBarColorString[0]);
                    int R = Convert.ToInt32(MainMenuBarColorString[1]);
                    int G = Convert.ToInt32(MainMenuBarColorString[2]);
                    int B = Convert.ToInt32(MainMenuBarColorString[3]);
                    _PlayDesignerConfigSettings.MainMenuBarColor = Color.FromArgb(A, R, G, B);
                }
            }
            catch (Exception ex)
            {
                // Any read or parse failure inside the try is rethrown as a general Exception
                // naming the file path, with the original exception as InnerException. This covers
                // a missing required element, a bad number or a bad color. The shared field then
                // holds whatever had been set before the failure.
                throw new Exception("Error reading from " + configFilePath, ex);
            }
            // Returns the shared field itself, so the caller and the property's backing field
            // refer to the same object.
            return _PlayDesignerConfigSettings;
        }

    }

  
    
}
