/*
 * Holds one block of custom text or graphic, with formatting defaults of Arial, size 12 and left
 * alignment, plus notes, a graphic file name and a template name. CustomComponentData and
 * EngApprovalData both keep lists of these objects. None of the properties validates its value.
 */
using System;

namespace PlayDesignerData
{
    public class CustomData
    {
        private string _CustomText = string.Empty;
        public string CustomText
        {
            get { return _CustomText; }
            set { _CustomText = value; }
        }

        private string _FontFamily = "Arial";
        public string FontFamily
        {
            get { return _FontFamily; }
            set { _FontFamily = value; }
        }

        /// <summary>
        /// A double with no range check, so zero or negative sizes are stored as given.
        /// </summary>
        private double _FontSize = 12.0;
        public double FontSize
        {
            get { return _FontSize; }
            set { _FontSize = value; }
        }

        /// <summary>
        /// Uses the WPF HorizontalAlignment enum, so Center, Right and Stretch are also valid
        /// values besides the Left default.
        /// </summary>
        private System.Windows.HorizontalAlignment _Justification = System.Windows.HorizontalAlignment.Left;
        public System.Windows.HorizontalAlignment Justification
        {
            get { return _Justification; }
            set { _Justification = value; }
        }

        private string _Notes = string.Empty;
        public string Notes
        {
            get { return _Notes; }
            set { _Notes = value; }
        }

        private string _CustomGraphicFilename = string.Empty;
        public string CustomGraphicFilename
        {
            get { return _CustomGraphicFilename; }
            set { _CustomGraphicFilename = value; }
        }

        private string _Template = string.Empty;
        public string Template
        {
            get { return _Template; }
            set { _Template = value; }
        }

        /// <summary>
        /// Static, so a single value is shared across every CustomData instance. It is independent
        /// of CustomComponentData.Tag.
        /// </summary>
        public static Object Tag { get; set; }
    }
}
