/*
 * Each test starts from a freshly written settings file, because xUnit builds a new class instance
 * for each test. The constructor points XDG_DATA_HOME at a per-run temporary folder and writes the
 * template there. The tests load that file through GlobalPlayDesignerConfigSettings and check
 * values across its sections. They also check the fallback to the older background element, the
 * exact exception types for an unreadable or missing file, and the DistributorInformation and
 * DistributorListing built on the settings.
 */
using System;
using System.Globalization;
using System.IO;
using PlayDesignerData;
using Xunit;

namespace PlayDesigner.Tests
{
    /// <summary>
    /// The settings file PlayDesigner.config, and the distributor details that come from it. Under Mono
    /// LocalApplicationData is $XDG_DATA_HOME, pointed here at a temporary folder.
    /// </summary>
    public class SettingsTests
    {
        /// <summary>
        /// The field is static, so every test in the class shares one folder. The GUID in "N" form
        /// (32 hex digits, no dashes) keeps separate runs from colliding.
        /// </summary>
        private static readonly string _DataHome = Path.Combine(Path.GetTempPath(), "PlayDesignerTests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Mirrors the path the loader builds: a PlayDesigner folder under LocalApplicationData,
        /// then PlayDesigner.config.
        /// </summary>
        private static readonly string _ConfigFile = Path.Combine(_DataHome, "PlayDesigner", "PlayDesigner.config");

        /// <summary>
        /// {0} takes the 2D background element so tests can swap it, and {1} takes the encrypted
        /// UserTypeOverride. Colours are written as "A,R,G,B" with alpha first.
        /// </summary>
        private const string Config = @"<PlayDesignerConfig><Settings>
  <Version><ApplicationVersion>3.1.0</ApplicationVersion><UserTypeOverride>{1}</UserTypeOverride><ApplicationFilenameIT>it.exe</ApplicationFilenameIT>
    <ApplicationFilenameInternal>int.exe</ApplicationFilenameInternal><ApplicationFilenameRep>rep.exe</ApplicationFilenameRep><LauncherVersion>1.2</LauncherVersion><LauncherFilename>launcher.exe</LauncherFilename></Version>
  <SysInfo><CPUproperties>cpu</CPUproperties><HDDproperties>hdd</HDDproperties></SysInfo>
  <WebAddresses><DefaultWebsite>site</DefaultWebsite><DefaultWebsiteSearch>search</DefaultWebsiteSearch><QuavivanServerIP>localhost</QuavivanServerIP></WebAddresses>
  <Paths><PlayDesignerInstallPath>install</PlayDesignerInstallPath><SupportPathInternal>support-int</SupportPathInternal><SupportPathIT>support-it</SupportPathIT><SupportPathReps>support</SupportPathReps>
    <LibraryPathInternal>library-int</LibraryPathInternal><LibraryPathIT>library-it</LibraryPathIT><LibraryPathReps>library</LibraryPathReps><SearchDirectory>search</SearchDirectory></Paths>
  <Views><SWView>sw</SWView><SEView>se</SEView><NWView>nw</NWView><NEView>ne</NEView></Views>
  <DistributorInfo><CompanyName>Acme Play</CompanyName><RepAbbrev>ACM</RepAbbrev><LogoImagePath /><SalesContact>Sam</SalesContact><PhoneNumber>555</PhoneNumber>
    <FaxNumber /><EmailAddress>sam@acme</EmailAddress><AddressLine1>1 Main</AddressLine1><AddressLine2 /><AddressCity>Town</AddressCity><AddressState>ST</AddressState>
    <AddresssZip>12345</AddresssZip><ClientLetterBody>Dear client</ClientLetterBody></DistributorInfo>
  <Credentials><PD_SerialNumber>ACM-1234-ABCD-5678-EFGH</PD_SerialNumber><PD_Username>sam</PD_Username></Credentials>
  <ListDefaults><AgeRangeDefault>2</AgeRangeDefault><MountingTypeDefault>1</MountingTypeDefault><SystemTypeDefault>3</SystemTypeDefault><ProductTypeDefault>4</ProductTypeDefault></ListDefaults>
  <Pricing><PriceAdjustment>1.5</PriceAdjustment></Pricing>
  <Misc><UpdateLibraryTree>true</UpdateLibraryTree><ShowPricing>true</ShowPricing><ColorWarning>true</ColorWarning><SystemSave>false</SystemSave>
    <KCDFilename>design.kcd</KCDFilename><LastDataUpdate>2026-01-01</LastDataUpdate></Misc>
  <UI>{0}<DesignTab3DBackground>255,10,20,30</DesignTab3DBackground><MainMenuBarColor>128,1,2,3</MainMenuBarColor></UI>
</Settings></PlayDesignerConfig>";

        public SettingsTests()
        {
            // This must be set before any load, because it is process-wide and decides where
            // LocalApplicationData points.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _DataHome);
            WriteConfig("<DesignTab2DBackground>255,40,50,60</DesignTab2DBackground>");
        }

        private static void WriteConfig(string designTab2D)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_ConfigFile));
            // UserTypeOverride is stored encrypted under the same key the loader decrypts with, so
            // loading must give back "Internal".
            File.WriteAllText(_ConfigFile, string.Format(Config, designTab2D, Security.Crypto.Encrypt("Internal", "garrolixinc")));
        }

        [Fact]
        public void LoadReadsTheSettingsFile()
        {
            // Save writes PriceAdjustment in invariant form, so a comma-decimal culture must read the same value.
            CultureInfo culture = CultureInfo.CurrentCulture;
            // The finally block puts the original culture back even if loading throws, so de-DE
            // cannot leak into later tests.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            PlayDesignerConfig config;
            // Constructing GlobalPlayDesignerConfigSettings loads the file into
            // PlayDesignerConfigSettings.
            try { config = new GlobalPlayDesignerConfigSettings().PlayDesignerConfigSettings; }
            finally { CultureInfo.CurrentCulture = culture; }

            Assert.Equal("3.1.0", config.ApplicationVersion);
            Assert.Equal("Acme Play", config.CompanyName);
            Assert.Equal("12345", config.AddresssZip);
            Assert.Equal("ACM-1234-ABCD-5678-EFGH", config.PD_SerialNumber);
            Assert.Equal(3, config.SystemTypeDefault);
            // Under de-DE, a culture-bound parse would treat the dot as a group separator and give
            // 15.
            Assert.Equal(1.5, config.PriceAdjustment);
            Assert.True(config.UpdateLibraryTree);
            Assert.Equal("design.kcd", config.KCDFilename);
            // "255,40,50,60" is alpha, red, green and blue in that order.
            Assert.Equal(System.Drawing.Color.FromArgb(255, 40, 50, 60), config.DesignTab2DBackground);
            Assert.Equal(System.Drawing.Color.FromArgb(255, 10, 20, 30), config.DesignTab3DBackground);
            Assert.Equal(System.Drawing.Color.FromArgb(128, 1, 2, 3), config.MainMenuBarColor);
            Assert.Equal("Internal", config.UserTypeOverride);
            Assert.Equal("rep.exe", config.ApplicationFilenameRep);
            Assert.Equal("1.2", config.LauncherVersion);
            Assert.Equal("launcher.exe", config.LauncherFilename);
            Assert.Equal("cpu", config.CPUproperties);
            Assert.Equal("hdd", config.HDDproperties);
            Assert.Equal("support-int", config.SupportPathInternal);
            Assert.Equal("support-it", config.SupportPathIT);
            Assert.Equal("library-int", config.LibraryPathInternal);
            Assert.Equal("library-it", config.LibraryPathIT);
            Assert.Equal("search", config.SearchDirectory);
            Assert.True(config.ColorWarning);
        }

        [Fact]
        public void LoadTakesTheOlderDesignTabBackgroundWhenThe2DOneIsMissing()
        {
            // With only the older DesignTabBackground element present, its value fills
            // DesignTab2DBackground.
            WriteConfig("<DesignTabBackground>255,7,8,9</DesignTabBackground>");

            Assert.Equal(System.Drawing.Color.FromArgb(255, 7, 8, 9), GlobalPlayDesignerConfigSettings.LoadPlayDesignerConfig().DesignTab2DBackground);

            WriteConfig(string.Empty);
            // With neither element present, the colour stays Color.Empty and loading does not
            // throw.
            Assert.Equal(System.Drawing.Color.Empty, GlobalPlayDesignerConfigSettings.LoadPlayDesignerConfig().DesignTab2DBackground);
        }

        [Fact]
        public void LoadFailsOnAMissingOrUnreadableFile()
        {
            WriteConfig("<DesignTab2DBackground>not a colour</DesignTab2DBackground>");
            // Bad colour text makes the load throw exactly Exception. Assert.Throws rejects
            // subclasses, so a more specific exception type would fail this test.
            Assert.Throws<Exception>(() => GlobalPlayDesignerConfigSettings.LoadPlayDesignerConfig());

            File.Delete(_ConfigFile);
            // A deleted file gives exactly ArgumentException, not a file-not-found exception.
            Assert.Throws<ArgumentException>(() => GlobalPlayDesignerConfigSettings.LoadPlayDesignerConfig());
        }

        [Fact]
        public void DistributorDetailsTakeTheLetterBodyFromTheSettings()
        {
            // The letter body comes from ClientLetterBody in the settings file.
            Assert.Equal("Dear client", DistributorInformation.Instance.LetterBody);
        }

        [Fact]
        public void DistributorListingIsReplacedOnEachAddAndRefusesARepeatedRepAbbrev()
        {
            DistributorInformation distributor = DistributorInformation.Instance;
            distributor.RepAbbrev = "ACM";

            DistributorListing.AddList(new[] { distributor });
            // Adding the same one-item list twice still leaves one entry, so each AddList call
            // replaces the listing instead of appending to it.
            DistributorListing.AddList(new[] { distributor });
            Assert.Same(distributor, Assert.Single(DistributorListing.DistributorInfo).Value);

            // The same distributor twice in one call throws ArgumentException, so duplicates are
            // refused within a single list even though a later call replaces an earlier one.
            Assert.Throws<ArgumentException>(() => DistributorListing.AddList(new[] { distributor, distributor }));
        }
    }
}
