/*
 * Describes one footing: its size, depth, angle, support length and surface-mount part data, all
 * held as strings with defaults, plus its location, footing type, quantity, letter, post height,
 * mounting type and post file name. Load fills the footing from an XML element. Point and
 * FootingType must be present, and each optional child element falls back to the same default as
 * its field initializer when missing. Load never sets Filename, Qty, Letter, PostHeight,
 * MountingType or PostFilename, so those keep whatever values they had before.
 */
using System;
using System.Xml.Linq;
using System.Windows;


namespace PlayDesignerData
{
    public class FootingPointType
    {
        private string _Filename = "N/A";
        public string Filename
        {
            get { return _Filename; }
            set { _Filename = value; }
        }

        /// <summary>
        /// These size defaults are repeated as the fallbacks in Load, so changing one place without
        /// the other gives different values for new and loaded footings.
        /// </summary>
        private string _FootingWidth = "12";
        public string FootingWidth
        {
            get { return _FootingWidth; }
            set { _FootingWidth = value; }
        }

        private string _FootingLength = "12";
        public string FootingLength
        {
            get { return _FootingLength; }
            set { _FootingLength = value; }
        }

        private string _FootingDepth = "18";
        public string FootingDepth
        {
            get { return _FootingDepth; }
            set { _FootingDepth = value; }
        }

        private string _FootingAngle = "0";
        public string FootingAngle
        {
            get { return _FootingAngle; }
            set { _FootingAngle = value; }
        }

        private string _SupportLength = "0";
        public string SupportLength
        {
            get { return _SupportLength; }
            set { _SupportLength = value; }
        }

        /// <summary>
        /// The surface-mount part number, description and quantity default to "None", "None" and
        /// "0", and Load uses the same values as fallbacks.
        /// </summary>
        private string _SurfaceMount_PartNumber = "None";
        public string SM_PartNumber
        {
            get { return _SurfaceMount_PartNumber; }
            set { _SurfaceMount_PartNumber = value; }
        }

        private string _SurfaceMount_Description = "None";
        public string SM_Description
        {
            get { return _SurfaceMount_Description; }
            set { _SurfaceMount_Description = value; }
        }

        private string _SurfaceMount_Qty = "0";
        public string SM_Qty
        {
            get { return _SurfaceMount_Qty; }
            set { _SurfaceMount_Qty = value; }
        }

        /// <summary>
        /// The location of this footing on the KCD Component
        /// </summary>
        public Point Point { get; set; }

        /// <summary>
        /// Footing Type (Circle, Square, Triangle)
        /// </summary>
        public string FootingType { get; set; }

        /// <summary>
        /// Starts at one and is never changed by Load.
        /// </summary>
        private int _Qty = 1;
        public int Qty
        {
            get { return _Qty; }
            set { _Qty = value; }
        }

        private string _Letter = "?";
        public string Letter
        {
            get { return _Letter; }
            set { _Letter = value; }
        }

        private Double _PostHeight = 0;
        public Double PostHeight
        {
            get { return _PostHeight; }
            set { _PostHeight = value; }
        }

        /// <summary>
        /// Defaults to ActiveMountEnum.None, and Load does not read it from XML.
        /// </summary>
        private ActiveMountEnum _MountingType = ActiveMountEnum.None;
        public ActiveMountEnum MountingType
        {
            get { return _MountingType; }
            set { _MountingType = value; }
        }

        private string _PostFilename = "N/A";
        public string PostFilename
        {
            get { return _PostFilename; }
            set { _PostFilename = value; }
        }

        /// <summary>
        /// Reads child elements of the given element by name and stores their text. For example, an
        /// element containing Point "3,4", FootingType "Circle" and no FootingDepth gives Point
        /// (3,4), FootingType "Circle" and FootingDepth "18".
        /// </summary>
        public void Load(XElement element)
        {
            // This outer try swallows every exception, so Load never throws to its caller, and the
            // caller cannot tell from the call whether loading succeeded.
            try
            {
                // A missing Point element makes .Value throw NullReferenceException, and malformed
                // text makes Parse throw. Either error jumps to the outer catch and skips every
                // field below, which then keep their previous values.
                Point = System.Windows.Point.Parse(element.Element("Point").Value);
                // Also required: if this element is missing, the outer catch swallows the error,
                // but Point has already been set, leaving the object partly loaded.
                FootingType = element.Element("FootingType").Value;

                try
                {
                    // Element returns null when the child is absent, so .Value throws and the
                    // catch applies the default. A present but empty element gives "" rather than
                    // the default.
                    FootingWidth = element.Element("FootingWidth").Value;
                }
                catch { FootingWidth = "12"; }

                try
                {
                    FootingLength = element.Element("FootingLength").Value;
                }
                catch { FootingLength = "12"; }

                try
                {
                    FootingDepth = element.Element("FootingDepth").Value;
                }
                catch { FootingDepth = "18"; }

                try
                {
                    FootingAngle = element.Element("FootingAngle").Value;
                }
                catch { FootingAngle = "0"; }

                try
                {
                    SupportLength = element.Element("SupportLength").Value;
                }
                catch { SupportLength = "0"; }

                try
                {
                    // The XML names use the SurfaceMount_ prefix, while the properties use SM_, so
                    // renaming either side breaks the mapping.
                    SM_PartNumber = element.Element("SurfaceMount_PartNumber").Value;
                }
                catch { SM_PartNumber = "None"; }

                try
                {
                    SM_Description = element.Element("SurfaceMount_Description").Value;
                }
                catch { SM_Description = "None"; }

                try
                {
                    // Kept as text with no number check, so a non-numeric quantity is stored as
                    // given.
                    SM_Qty = element.Element("SurfaceMount_Qty").Value;
                }
                catch { SM_Qty = "0"; }
            }
            catch (Exception)
            {
            }
        }
    }
}
