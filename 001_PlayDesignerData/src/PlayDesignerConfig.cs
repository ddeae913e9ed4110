/*
 * Holds the settings values as plain properties, each backed by a private field that starts at an
 * empty string, 0, false or Color.Empty, so a new instance reads as "nothing set" rather than
 * null. Loading fills the properties from the grouped sections of the settings file, as the
 * settings tests show: Version, SysInfo, WebAddresses, Paths, Views, DistributorInfo, Credentials,
 * ListDefaults, Pricing, Misc and UI. The class itself does no parsing, checking or conversion.
 * Its colours are System.Drawing.Color, not the WPF Color that MaterialColor uses.
 */
using System.Drawing;

namespace PlayDesignerData
{
    /// <summary>
    /// The values kept in the settings file PlayDesigner.config; GlobalPlayDesignerConfigSettings saves and loads them.
    /// </summary>
    public class PlayDesignerConfig
    {
        /// <summary>
        /// Holds the plain value. The file keeps it encrypted with Crypto and loading decrypts it,
        /// so the file text that Crypto.Encrypt makes of "Internal" reads back here as "Internal".
        /// </summary>
        private string _UserTypeOverride = string.Empty;
        public string UserTypeOverride
        {
            get { return _UserTypeOverride; }
            set { _UserTypeOverride = value; }
        }

        /// <summary>
        /// This value and the filename and launcher values below come from the file's Version
        /// section as plain text; no version comparison or parsing happens here.
        /// </summary>
        private string _ApplicationVersion = string.Empty;
        public string ApplicationVersion
        {
            get { return _ApplicationVersion; }
            set { _ApplicationVersion = value; }
        }

        /// <summary>
        /// There is one executable filename for each install kind (IT, internal, rep); nothing in
        /// this class picks between them.
        /// </summary>
        private string _ApplicationFilenameIT = string.Empty;
        public string ApplicationFilenameIT
        {
            get { return _ApplicationFilenameIT; }
            set { _ApplicationFilenameIT = value; }
        }

        private string _ApplicationFilenameInternal = string.Empty;
        public string ApplicationFilenameInternal
        {
            get { return _ApplicationFilenameInternal; }
            set { _ApplicationFilenameInternal = value; }
        }

        private string _ApplicationFilenameRep = string.Empty;
        public string ApplicationFilenameRep
        {
            get { return _ApplicationFilenameRep; }
            set { _ApplicationFilenameRep = value; }
        }

        private string _LauncherVersion = string.Empty;
        public string LauncherVersion
        {
            get { return _LauncherVersion; }
            set { _LauncherVersion = value; }
        }

        private string _LauncherFilename = string.Empty;
        public string LauncherFilename
        {
            get { return _LauncherFilename; }
            set { _LauncherFilename = value; }
        }

        /// <summary>
        /// Read from the SysInfo section as opaque text, and not interpreted here.
        /// </summary>
        private string _CPUproperties = string.Empty;
        public string CPUproperties
        {
            get { return _CPUproperties; }
            set { _CPUproperties = value; }
        }

        private string _HDDproperties = string.Empty;
        public string HDDproperties
        {
            get { return _HDDproperties; }
            set { _HDDproperties = value; }
        }

        private string _DefaultWebsite = string.Empty;
        public string DefaultWebsite
        {
            get { return _DefaultWebsite; }
            set { _DefaultWebsite = value; }
        }

        private string _DefaultWebsiteSearch = string.Empty;
        public string DefaultWebsiteSearch
        {
            get { return _DefaultWebsiteSearch; }
            set { _DefaultWebsiteSearch = value; }
        }

        /// <summary>
        /// Read from the WebAddresses section together with the two website values above.
        /// </summary>
        private string _QuavivanServerIP = string.Empty;
        public string QuavivanServerIP
        {
            get { return _QuavivanServerIP; }
            set { _QuavivanServerIP = value; }
        }

        /// <summary>
        /// The path values come from the Paths section and are stored as given, with no check that
        /// the folders exist and no normalising of separators.
        /// </summary>
        private string _PlayDesignerInstallPath = string.Empty;
        public string PlayDesignerInstallPath
        {
            get { return _PlayDesignerInstallPath; }
            set { _PlayDesignerInstallPath = value; }
        }

        private string _SupportPathInternal = string.Empty;
        public string SupportPathInternal
        {
            get { return _SupportPathInternal; }
            set { _SupportPathInternal = value; }
        }

        private string _SupportPathIT = string.Empty;
        public string SupportPathIT
        {
            get { return _SupportPathIT; }
            set { _SupportPathIT = value; }
        }

        private string _SupportPathReps = string.Empty;
        public string SupportPathReps
        {
            get { return _SupportPathReps; }
            set { _SupportPathReps = value; }
        }

        private string _LibraryPathInternal = string.Empty;
        public string LibraryPathInternal
        {
            get { return _LibraryPathInternal; }
            set { _LibraryPathInternal = value; }
        }

        private string _LibraryPathIT = string.Empty;
        public string LibraryPathIT
        {
            get { return _LibraryPathIT; }
            set { _LibraryPathIT = value; }
        }

        private string _LibraryPathReps = string.Empty;
        public string LibraryPathReps
        {
            get { return _LibraryPathReps; }
            set { _LibraryPathReps = value; }
        }

        private string _SearchDirectory = string.Empty;
        public string SearchDirectory
        {
            get { return _SearchDirectory; }
            set { _SearchDirectory = value; }
        }

        /// <summary>
        /// The four view values come from the Views section, each as an independent string.
        /// </summary>
        private string _SWView = string.Empty;
        public string SWView
        {
            get { return _SWView; }
            set { _SWView = value; }
        }

        private string _SEView = string.Empty;
        public string SEView
        {
            get { return _SEView; }
            set { _SEView = value; }
        }

        private string _NWView = string.Empty;
        public string NWView
        {
            get { return _NWView; }
            set { _NWView = value; }
        }

        private string _NEView = string.Empty;
        public string NEView
        {
            get { return _NEView; }
            set { _NEView = value; }
        }

        /// <summary>
        /// The distributor details come from the DistributorInfo section; DistributorInformation
        /// takes its LetterBody from ClientLetterBody below.
        /// </summary>
        private string _CompanyName = string.Empty;
        public string CompanyName
        {
            get { return _CompanyName; }
            set { _CompanyName = value; }
        }

        private string _RepAbbrev = string.Empty;
        public string RepAbbrev
        {
            get { return _RepAbbrev; }
            set { _RepAbbrev = value; }
        }

        private string _LogoImagePath = string.Empty;
        public string LogoImagePath
        {
            get { return _LogoImagePath; }
            set { _LogoImagePath = value; }
        }

        private string _SalesContact = string.Empty;
        public string SalesContact
        {
            get { return _SalesContact; }
            set { _SalesContact = value; }
        }

        private string _PhoneNumber = string.Empty;
        public string PhoneNumber
        {
            get { return _PhoneNumber; }
            set { _PhoneNumber = value; }
        }

        private string _FaxNumber = string.Empty;
        public string FaxNumber
        {
            get { return _FaxNumber; }
            set { _FaxNumber = value; }
        }

        private string _EmailAddress = string.Empty;
        public string EmailAddress
        {
            get { return _EmailAddress; }
            set { _EmailAddress = value; }
        }

        private string _AddressLine1 = string.Empty;
        public string AddressLine1
        {
            get { return _AddressLine1; }
            set { _AddressLine1 = value; }
        }

        private string _AddressLine2 = string.Empty;
        public string AddressLine2
        {
            get { return _AddressLine2; }
            set { _AddressLine2 = value; }
        }

        private string _AddressCity = string.Empty;
        public string AddressCity
        {
            get { return _AddressCity; }
            set { _AddressCity = value; }
        }

        private string _AddressState = string.Empty;
        public string AddressState
        {
            get { return _AddressState; }
            set { _AddressState = value; }
        }

        /// <summary>
        /// The spelling with three "s" matches the AddresssZip element in the settings file, which
        /// the settings test reads back through this property.
        /// </summary>
        private string _AddresssZip = string.Empty;
        public string AddresssZip
        {
            get { return _AddresssZip; }
            set { _AddresssZip = value; }
        }

        private string _ClientLetterBody = string.Empty;
        public string ClientLetterBody
        {
            get { return _ClientLetterBody; }
            set { _ClientLetterBody = value; }
        }

        /// <summary>
        /// From the Credentials section. The test file holds the serial as plain text and it loads
        /// unchanged, unlike UserTypeOverride.
        /// </summary>
        private string _PD_SerialNumber = string.Empty;
        public string PD_SerialNumber
        {
            get { return _PD_SerialNumber; }
            set { _PD_SerialNumber = value; }
        }

        private string _PD_Username = string.Empty;
        public string PD_Username
        {
            get { return _PD_Username; }
            set { _PD_Username = value; }
        }

        /// <summary>
        /// The four list defaults are integers as stored. Because 0 is both the initial value and a
        /// value the file can hold, 0 cannot mark "unset".
        /// </summary>
        private int _AgeRangeDefault = 0;
        public int AgeRangeDefault
        {
            get { return _AgeRangeDefault; }
            set { _AgeRangeDefault = value; }
        }

        private int _MountingTypeDefault = 0;
        public int MountingTypeDefault
        {
            get { return _MountingTypeDefault; }
            set { _MountingTypeDefault = value; }
        }

        private int _SystemTypeDefault = 0;
        public int SystemTypeDefault
        {
            get { return _SystemTypeDefault; }
            set { _SystemTypeDefault = value; }
        }

        private int _ProductTypeDefault = 0;
        public int ProductTypeDefault
        {
            get { return _ProductTypeDefault; }
            set { _ProductTypeDefault = value; }
        }

        /// <summary>
        /// Saved in invariant form and read the same way, so "1.5" loads as 1.5 even under a
        /// comma-decimal culture, where a culture-bound parse would give 15.
        /// </summary>
        private double _PriceAdjustment = 0;
        public double PriceAdjustment
        {
            get { return _PriceAdjustment; }
            set { _PriceAdjustment = value; }
        }

        /// <summary>
        /// The four flags are parsed from the Misc section's "true"/"false" text.
        /// </summary>
        private bool _UpdateLibraryTree = false;
        public bool UpdateLibraryTree
        {
            get { return _UpdateLibraryTree; }
            set { _UpdateLibraryTree = value; }
        }

        private bool _ShowPricing = false;
        public bool ShowPricing
        {
            get { return _ShowPricing; }
            set { _ShowPricing = value; }
        }

        private bool _ColorWarning = false;
        public bool ColorWarning
        {
            get { return _ColorWarning; }
            set { _ColorWarning = value; }
        }

        private bool _SystemSave = false;
        public bool SystemSave
        {
            get { return _SystemSave; }
            set { _SystemSave = value; }
        }

        private string _KCDFilename = string.Empty;
        public string KCDFilename
        {
            get { return _KCDFilename; }
            set { _KCDFilename = value; }
        }

        /// <summary>
        /// Kept as the raw text from Misc, not parsed as a date.
        /// </summary>
        private string _LastDataUpdate = string.Empty;
        public string LastDataUpdate
        {
            get { return _LastDataUpdate; }
            set { _LastDataUpdate = value; }
        }

        /// <summary>
        /// Color.Empty means no colour was given; loading leaves it when neither
        /// DesignTab2DBackground nor the older DesignTabBackground element is present. The file
        /// text is "A,R,G,B" with alpha first, so "255,40,50,60" becomes Color.FromArgb(255, 40,
        /// 50, 60).
        /// </summary>
        private Color _DesignTab2DBackground = Color.Empty;
        public Color DesignTab2DBackground
        {
            get { return _DesignTab2DBackground; }
            set { _DesignTab2DBackground = value; }
        }

        private Color _DesignTab3DBackground = Color.Empty;
        public Color DesignTab3DBackground
        {
            get { return _DesignTab3DBackground; }
            set { _DesignTab3DBackground = value; }
        }

        /// <summary>
        /// Alpha is kept as written, so "128,1,2,3" gives a partly transparent colour with alpha
        /// 128.
        /// </summary>
        private Color _MainMenuBarColor = Color.Empty;
        public Color MainMenuBarColor
        {
            get { return _MainMenuBarColor; }
            set { _MainMenuBarColor = value; }
        }
    }
}
