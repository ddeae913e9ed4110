/*
 * Holds static lookup tables that translate colour names to code strings and back, old tube and
 * twister part numbers to new ones, new part numbers to names and back, and flange and cut codes
 * to descriptions, plus two initially empty nested dictionaries for tube and twister data. Every
 * table is a static field, so all callers share one copy, and a static setter swaps a whole
 * dictionary for everyone. Forward and reverse tables are separate objects, so editing one never
 * updates its partner. Tube lookups chain from old number to new number to name to part-number
 * record.
 */
using System.Collections.Generic;
using System.Linq;

namespace PlayDesignerData.ROTO
{
    public class RotoData
    {
        /// <summary>
        /// The singleton carries no instance members; all data is static, so RotoData.Instance adds
        /// nothing over reaching the static properties directly.
        /// </summary>
        private static readonly RotoData _Instance = new RotoData();

        public static RotoData Instance
        {
            get { return RotoData._Instance; }
        }
        /// <summary>
        /// Maps colour name to code string, e.g. "Purple" to "11". Codes jump from "9" to "11" and
        /// from "17" to "21", so reverse lookups of "10" or "18" by indexer throw
        /// KeyNotFoundException; use TryGetValue for codes that may be absent.
        /// </summary>
        private static Dictionary<string, string> _Colors = new Dictionary<string, string>{ { "Red", "1" }, { "Yellow", "2" }, { "Blue", "3" }, { "Green", "4" }, { "Tan", "5" },
            { "Brown", "6" }, { "Black", "7" }, { "Orange", "8" }, { "Lime Green", "9" }, { "Purple", "11" }, { "Light Gray", "12" }, { "Light Blue", "13" }, { "Cobalt Blue", "14" },
            { "Fern Green", "15" }, { "Light Brown", "16" }, { "Gray", "17" }, { "Gray Granite", "21" }, { "Sand Granite", "22" } };

        public static Dictionary<string, string> Colors
        {
            get { return _Colors; }
            set { _Colors = value; }
        }

        /// <summary>
        /// Reverse of Colors, code to name, written out by hand; it is private with no property,
        /// and replacing Colors through its setter leaves this table unchanged.
        /// </summary>
        private static Dictionary<string, string> RotoColors = new Dictionary<string, string>{ { "1", "Red" }, { "2", "Yellow" }, { "3", "Blue" }, { "4", "Green" }, { "5", "Tan" }, 
            { "6", "Brown" }, { "7", "Black" }, { "8", "Orange" }, { "9", "Lime Green" }, { "11", "Purple" }, { "12", "Light Gray" }, { "13", "Light Blue" }, { "14", "Cobalt Blue" }, 
            { "15", "Fern Green" }, { "16", "Light Brown" }, { "17", "Gray" }, { "21", "Gray Granite" }, { "22", "Sand Granite" } };

        #region Tubes

        /// <summary>
        /// Keys are bare five-digit old numbers; e.g. "15001" gives "DE-1500", which TubeNameFromPN
        /// then turns into "TUBE EXIT".
        /// </summary>
        private static Dictionary<string, string> _NewTubePNFromOldPN = new Dictionary<string, string>{ { "15240", "DE-1524" }, { "15320", "DE-1532" }, { "15030", "DE-1503" }, 
            { "15090", "DE-1509" }, { "15001", "DE-1500" } };
        /// <summary>
        /// Translates new Part Numbers from Old Base (ex. 15001) numbers
        /// </summary>
        public static Dictionary<string, string> NewTubePNFromOldPN
        {
            get { return _NewTubePNFromOldPN; }
            set { _NewTubePNFromOldPN = value; }
        }

        private static Dictionary<string, string> _TubeNameFromPN = new Dictionary<string, string>{ { "DE-1524", "TUBE 24" }, { "DE-1532", "TUBE 32" }, { "DE-1503", "TUBE ELBOW 30" }, 
            { "DE-1509", "TUBE ELBOW 90" }, { "DE-1500", "TUBE EXIT" } };
        /// <summary>
        /// Translates new Tube names from new P/N Numbers
        /// </summary>
        public static Dictionary<string, string> TubeNameFromPN
        {
            get { return _TubeNameFromPN; }
            set { _TubeNameFromPN = value; }
        }

        /// <summary>
        /// Inverse of TubeNameFromPN, written out separately; a name added to one table must also
        /// be added here or reverse lookups will miss it.
        /// </summary>
        private static Dictionary<string, string> _TubePNFromName = new Dictionary<string, string>{ { "TUBE 24", "DE-1524" }, { "TUBE 32", "DE-1532" }, 
            { "TUBE ELBOW 30", "DE-1503" }, { "TUBE ELBOW 90", "DE-1509" }, { "TUBE EXIT", "DE-1500" } };
        /// <summary>
        /// Translates new P/N Numbers from Tube names
        /// </summary>
        public static Dictionary<string, string> TubePNFromName
        {
            get { return _TubePNFromName; }
            set { _TubePNFromName = value; }
        }

        /// <summary>
        /// Keyed by the names produced by TubeNameFromPN, so "TUBE EXIT" resolves to a RotoPN whose
        /// DBA_PN is "15001(CLR)", leading back to the old number used in NewTubePNFromOldPN. Every
        /// ENG_PN here is "---".
        /// </summary>
        private static Dictionary<string, RotoPN> _TubeTypes = new Dictionary<string, RotoPN>
            {
            { "TUBE 24", new RotoPN { DBA_PN = "15240(CLR)", ENG_PN = "---" }},
            { "TUBE 32", new RotoPN { DBA_PN = "15320(CLR)", ENG_PN = "---" }},
            { "TUBE ELBOW 30", new RotoPN { DBA_PN = "15030(CLR)", ENG_PN = "---" }},
            { "TUBE ELBOW 90", new RotoPN { DBA_PN = "15090(CLR)", ENG_PN = "---" }},
            { "TUBE EXIT", new RotoPN { DBA_PN = "15001(CLR)", ENG_PN = "---" }}
            };

        public static Dictionary<string, RotoPN> TubeTypes
        {
            get { return _TubeTypes; }
            set { _TubeTypes = value; }
        }

        #endregion // Tubes

        #region Twisters

        /// <summary>
        /// "11703" appears twice, told apart by the "-EN" and "-EX" suffixes, which lead to the
        /// parts TwisterNameFromPN calls TWISTER ENTRY and TWISTER EXIT.
        /// </summary>
        private static Dictionary<string, string> _NewTwisterPNFromOldPN = new Dictionary<string, string>{ { "11703-EN", "DE-4339-ENT" }, { "11704", "DE-4339-S" }, { "11705", "DE-4339-L" }, 
            { "11706", "DE-4339-R" }, { "11703-EX", "DE-4339-EXT" } };
        /// <summary>
        /// Translates new Twister P/N numbers from old P/N Numbers
        /// </summary>
        public static Dictionary<string, string> NewTwisterPNFromOldPN
        {
            get { return _NewTwisterPNFromOldPN; }
            set { _NewTwisterPNFromOldPN = value; }
        }

        /// <summary>
        /// Unlike the other tables this is a public field rather than a property, but it is still
        /// static and shared; its values are the keys of TwisterPNFromName.
        /// </summary>
        public static Dictionary<string, string> TwisterNameFromPN = new Dictionary<string, string>{ { "DE-4339-ENT", "TWISTER ENTRY" }, { "DE-4339-S", "TWISTER STRAIGHT" }, 
            { "DE-4339-L", "TWISTER LEFT" }, { "DE-4339-R", "TWISTER RIGHT" }, { "DE-4339-EXT", "TWISTER EXIT" } };

        private static Dictionary<string, string> _TwisterPNFromName = new Dictionary<string, string>{ { "TWISTER ENTRY", "DE-4339-ENT" }, { "TWISTER STRAIGHT", "DE-4339-S" }, 
            { "TWISTER LEFT", "DE-4339-L" }, { "TWISTER RIGHT", "DE-4339-R" }, { "TWISTER EXIT", "DE-4339-EXT" } };
        /// <summary>
        /// Translates new Twister P/N numbers from old names
        /// </summary>
        public static Dictionary<string, string> TwisterPNFromName
        {
            get { return _TwisterPNFromName; }
            set { _TwisterPNFromName = value; }
        }

        #endregion // Twisters

        #region Flanges

        /// <summary>
        /// Maps short flange codes to descriptions, e.g. "MF" to "MALE-FEMALE"; the default
        /// comparer is case-sensitive, so "mf" is not found.
        /// </summary>
        private static Dictionary<string, string> _TrimDrillFlanges = new Dictionary<string, string> { { "M", "MALE" }, { "F", "FEMALE" }, { "MM", "MALE-MALE" }, 
            { "MF", "MALE-FEMALE" }, { "FF", "FEMALE-FEMALE" } };

        public static Dictionary<string, string> TrimDrillFlanges
        {
            get { return _TrimDrillFlanges; }
            set { _TrimDrillFlanges = value; }
        }

        /// <summary>
        /// Same pattern for cut codes, e.g. "SKY24" to "SKYLIGHT TUBE 24"; lookups are exact and
        /// case-sensitive.
        /// </summary>
        private static Dictionary<string, string> _AddedCuts = new Dictionary<string, string> { { "VP", "VIEWPORTS (STD. LEVEL)" }, { "VPIN", "VIEWPORTS ELBOW INCLINED" }, 
            { "CH", "CLIMBER HOLES" }, { "CNT", "CRAWLNETIX TOP" }, { "CNB", "CRAWLNETIX BOTTOM" }, { "SKY32", "SKYLIGHT TUBE 32" }, { "SKY24", "SKYLIGHT TUBE 24" } };

        public static Dictionary<string, string> AddedCuts
        {
            get { return _AddedCuts; }
            set { _AddedCuts = value; }
        }

        #endregion // Flanges

        #region Specific Applications
        /// <summary>
        /// Each key is repeated as the first SpecAppClass constructor argument; changing one
        /// without the other leaves the key and that argument out of step.
        /// </summary>
        private static Dictionary<string, SpecAppClass> _SpecificApplications = new Dictionary<string, SpecAppClass>{ 
            { "TANKER CAR", new SpecAppClass("TANKER CAR", "PC 3491", "TUBE 32 MM-VP (Qty. 2)") }, 
            { "INCHWORM DOUBLE", new SpecAppClass("INCHWORM DOUBLE", "PC 2432", "MULTIPLE - SEE DRAWING" ) }, 
            { "INCHWORM SINGLE", new SpecAppClass("INCHWORM SINGLE", "PC 2431", "MULTIPLE - SEE DRAWING") }, 
            { "CRAWL TUBE JR.", new SpecAppClass("CRAWL TUBE JR.", "PC 2330", "TUBE 32 FF, NO FLANGE HOLES") }, 
            { "ROCKING TUBE", new SpecAppClass("ROCKING TUBE", "PC 2350", "TUBE 24 FF, NO FLANGE HOLES") },
            {"CRAWL TUBES", new SpecAppClass("CRAWL TUBES","(sub-assembly)", "VIEWPORTS STD. - SEE DRAWING")},
            {"TUBE SLIDES", new SpecAppClass("TUBE SLIDES", "(sub-assembly)", "NO VIEWPORTS - SEE DRAWING")}};
        public static Dictionary<string, SpecAppClass> SpecificApplications
        {
            get { return _SpecificApplications; }
            set { _SpecificApplications = value; }
        }
        #endregion // specific applications

        #region Roto Data Objects
        /// <summary>
        /// Two-level table that starts empty: an outer string key selects an inner dictionary of
        /// TubeDataClass entries keyed by a second string. It holds only what callers add or
        /// assign.
        /// </summary>
        private static Dictionary<string, Dictionary<string, TubeDataClass>> _RotoTubeDictionary = new Dictionary<string, Dictionary<string, TubeDataClass>>();

        public static Dictionary<string, Dictionary<string, TubeDataClass>> RotoTubeDictionary
        {
            get { return _RotoTubeDictionary; }
            set { _RotoTubeDictionary = value; }
        }
        /// <summary>
        /// Same two-level shape as RotoTubeDictionary, for TwisterDataClass entries, and likewise
        /// empty at start.
        /// </summary>
        private static Dictionary<string, Dictionary<string, TwisterDataClass>> _RotoTwisterDictionary = new Dictionary<string, Dictionary<string, TwisterDataClass>>();

        public static Dictionary<string, Dictionary<string, TwisterDataClass>> RotoTwisterDictionary
        {
            get { return _RotoTwisterDictionary; }
            set { _RotoTwisterDictionary = value; }
        }

        #endregion // objects


    }
}
