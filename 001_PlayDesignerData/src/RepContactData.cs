/*
 * Holds one contact's company, name, phone, cell, fax, e-mail and address fields as plain string
 * properties, each starting empty and stored exactly as set.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace PlayDesignerData
{
    public class RepContactData
    {
        private string _CompanyName = string.Empty;

        public string CompanyName
        {
            get { return _CompanyName; }
            set { _CompanyName = value; }
        }
        /// <summary>
        /// The properties are named Contact* while their backing fields are named _SalesContact*;
        /// data binding and XML serialization see only the public property names, so renaming a
        /// field changes nothing outside the class but renaming a property does.
        /// </summary>
        private string _SalesContactName = string.Empty;

        public string ContactName
        {
            get { return _SalesContactName; }
            set { _SalesContactName = value; }
        }
        private string _SalesContactPhone = string.Empty;

        /// <summary>
        /// Phone, cell and fax are free text; no format or digit check is applied.
        /// </summary>
        public string ContactPhone
        {
            get { return _SalesContactPhone; }
            set { _SalesContactPhone = value; }
        }
        private string _SalesContactCell = string.Empty;

        public string ContactCell
        {
            get { return _SalesContactCell; }
            set { _SalesContactCell = value; }
        }
        private string _SalesContactFax = string.Empty;

        public string ContactFax
        {
            get { return _SalesContactFax; }
            set { _SalesContactFax = value; }
        }
        private string _SalesContactEmail = string.Empty;

        public string ContactEmail
        {
            get { return _SalesContactEmail; }
            set { _SalesContactEmail = value; }
        }
        /// <summary>
        /// The address fields drop the _SalesContact prefix used above and repeat the same parts as
        /// RepCompanyData without sharing any code with it.
        /// </summary>
        private string _ContactAddress = string.Empty;

        public string ContactAddress
        {
            get { return _ContactAddress; }
            set { _ContactAddress = value; }
        }
        private string _ContactCity = string.Empty;

        public string ContactCity
        {
            get { return _ContactCity; }
            set { _ContactCity = value; }
        }
        private string _ContactState = string.Empty;

        public string ContactState
        {
            get { return _ContactState; }
            set { _ContactState = value; }
        }
        private string _ContactZip = string.Empty;

        public string ContactZip
        {
            get { return _ContactZip; }
            set { _ContactZip = value; }
        }
        private string _ContactCountry = string.Empty;

        public string ContactCountry
        {
            get { return _ContactCountry; }
            set { _ContactCountry = value; }
        }

    }
}
