/*
 * Stores a company's name, abbreviation, address parts, a logo string and a price adjustment
 * factor as plain properties with no validation or formatting.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace PlayDesignerData
{
    public class RepCompanyData
    {
        /// <summary>
        /// Every string property starts as string.Empty rather than null, so string methods can be
        /// called on a fresh instance without null checks until a caller assigns null.
        /// </summary>
        private string _CompanyName = string.Empty;

        public string CompanyName
        {
            get { return _CompanyName; }
            set { _CompanyName = value; }
        }
        private string _CompanyAbbrev = string.Empty;

        public string CompanyAbbrev
        {
            get { return _CompanyAbbrev; }
            set { _CompanyAbbrev = value; }
        }
        private string _CompanyAddress = string.Empty;

        public string CompanyAddress
        {
            get { return _CompanyAddress; }
            set { _CompanyAddress = value; }
        }
        private string _CompanyCity = string.Empty;

        public string CompanyCity
        {
            get { return _CompanyCity; }
            set { _CompanyCity = value; }
        }
        private string _CompanyState = string.Empty;

        public string CompanyState
        {
            get { return _CompanyState; }
            set { _CompanyState = value; }
        }
        private string _CompanyZip = string.Empty;

        public string CompanyZip
        {
            get { return _CompanyZip; }
            set { _CompanyZip = value; }
        }
        private string _CompanyCountry = string.Empty;

        public string CompanyCountry
        {
            get { return _CompanyCountry; }
            set { _CompanyCountry = value; }
        }
        /// <summary>
        /// CompanyLogo is only a string; the class does not load or check whatever it refers to.
        /// </summary>
        private string _CompanyLogo = string.Empty;

        public string CompanyLogo
        {
            get { return _CompanyLogo; }
            set { _CompanyLogo = value; }
        }
        /// <summary>
        /// Defaults to 1.0, not 0, so an instance that never sets it carries a value of one;
        /// nothing here limits its range or sign.
        /// </summary>
        private double _PriceAdjustment = 1.0;

        public double PriceAdjustment
        {
            get { return _PriceAdjustment; }
            set { _PriceAdjustment = value; }
        }

    }
}
