/*
 * Records one pricing override entry as plain properties: identifiers for a tab, a file and a
 * hardware item, descriptive text, three numeric values and two timestamps. Nothing in the class
 * computes or validates; every property stores exactly what it is given.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace PlayDesignerData
{
    public class PricingOverride
    {

        /// <summary>
        /// ID is a string here, unlike the Guid ID in PostType, and defaults to empty.
        /// </summary>
        private string _ID = string.Empty;

        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// Auto-property with no explicit default, so it reads 0 until set.
        /// </summary>
        public int TabIndex { get; set; }


        private string _DesignTab = string.Empty;

        public string DesignTab
        {
            get { return _DesignTab; }
            set { _DesignTab = value; }
        }
        private string _KCDFilename = string.Empty;

        public string KCDFilename
        {
            get { return _KCDFilename; }
            set { _KCDFilename = value; }
        }
        private string _HardwareID = string.Empty;

        public string HardwareID
        {
            get { return _HardwareID; }
            set { _HardwareID = value; }
        }
        private string _Description = string.Empty;

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        /// <summary>
        /// Override, Percent and CostPercent all start at 0 and are stored as given; no range is
        /// enforced, so negative or over-100 values pass through unchanged.
        /// </summary>
        private double _Override = 0;

        public double Override
        {
            get { return _Override; }
            set { _Override = value; }
        }
        private double _Percent = 0;

        public double Percent
        {
            get { return _Percent; }
            set { _Percent = value; }
        }
        private double _CostPercent = 0;

        public double CostPercent
        {
            get { return _CostPercent; }
            set { _CostPercent = value; }
        }
        private string _CostCode = string.Empty;

        public string CostCode
        {
            get { return _CostCode; }
            set { _CostCode = value; }
        }
        private string _ProjectName = string.Empty;

        public string ProjectName
        {
            get { return _ProjectName; }
            set { _ProjectName = value; }
        }
        /// <summary>
        /// new DateTime() is DateTime.MinValue; the TimeStamp string below is stored separately and
        /// is never derived from or kept in step with this value.
        /// </summary>
        private DateTime _TimeStampDateTime = new DateTime();

        public DateTime TimeStampDateTime
        {
            get { return _TimeStampDateTime; }
            set { _TimeStampDateTime = value; }
        }
        private string _TimeStamp = string.Empty;

        public string TimeStamp
        {
            get { return _TimeStamp; }
            set { _TimeStamp = value; }
        }

    }
}
