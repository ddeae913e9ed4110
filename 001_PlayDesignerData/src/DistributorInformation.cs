/*
 * Holds dealer contact details in one process-wide instance reached through Instance. A static
 * dictionary, keyed by RepAbbrev, holds any number of such records. The letter body's default
 * comes from a static settings object. Every string property starts empty, and LastDataUpdate
 * starts at a fixed early date. AddList rebuilds the dictionary from scratch on each call.
 */
using System;
using System.Collections.Generic;

namespace PlayDesignerData
{
    public class DistributorInformation
    {
        /// <summary>
        /// Static initializers run in textual order, so this field is set before _Instance is
        /// constructed. The instance initializer for _letterbody reads it, so if this line moved
        /// below _Instance, type initialisation would fail with a null reference.
        /// </summary>
        private static GlobalPlayDesignerConfigSettings _Global = new GlobalPlayDesignerConfigSettings();

        #region Singleton
        /// <summary>
        /// The private constructor means code outside this class cannot create instances with new.
        /// </summary>
        private DistributorInformation() { }
        /// <summary>
        /// Created once, during type initialisation, and never reassigned, so every read of
        /// Instance returns the same object and any property change is visible everywhere.
        /// </summary>
        private static readonly DistributorInformation _Instance = new DistributorInformation();
        public static DistributorInformation Instance
        {
            get
            {
                return _Instance;
            }
        }
        #endregion

        private string _companyName = string.Empty;
        public string CompanyName
        {
            get { return _companyName; }
            set { _companyName = value; }
        }

        private string _repAbbrev = string.Empty;
        public string RepAbbrev
        {
            get { return _repAbbrev; }
            set { _repAbbrev = value; }
        }

        private string _logoImagePath = string.Empty;
        public string LogoImagePath
        {
            get { return _logoImagePath; }
            set { _logoImagePath = value; }
        }

        private string _salesContactName = string.Empty;
        public string SalesContactName
        {
            get { return _salesContactName; }
            set { _salesContactName = value; }
        }

        private string _addressLine1 = string.Empty;
        public string AddressLine1
        {
            get { return _addressLine1; }
            set { _addressLine1 = value; }
        }

        private string _addressLine2 = string.Empty;
        public string AddressLine2
        {
            get { return _addressLine2; }
            set { _addressLine2 = value; }
        }

        private string _addressCity = string.Empty;
        public string AddressCity
        {
            get { return _addressCity; }
            set { _addressCity = value; }
        }

        private string _addressState = string.Empty;
        public string AddressState
        {
            get { return _addressState; }
            set { _addressState = value; }
        }

        private string _addressZip = string.Empty;
        public string AddressZip
        {
            get { return _addressZip; }
            set { _addressZip = value; }
        }

        private string _phoneNumber = string.Empty;
        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set { _phoneNumber = value; }
        }

        private string _faxNumber = string.Empty;
        public string FaxNumber
        {
            get { return _faxNumber; }
            set { _faxNumber = value; }
        }

        private string _email = string.Empty;
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }

        /// <summary>
        /// The config value is copied when the single instance is built. Later changes to the
        /// settings are not picked up unless LetterBody is set again.
        /// </summary>
        private string _letterbody = _Global.PlayDesignerConfigSettings.ClientLetterBody;
        public string LetterBody
        {
            get { return _letterbody; }
            set { _letterbody = value; }
        }

        /// <summary>
        /// Starts at a fixed early date rather than DateTime.MinValue, so any real update time
        /// compares as later.
        /// </summary>
        private DateTime _lastDataUpdate = new DateTime(1900, 1, 1);
        public DateTime LastDataUpdate
        {
            get { return _lastDataUpdate; }
            set { _lastDataUpdate = value; }
        }
    }

    public static class DistributorListing
    {
        /// <summary>
        /// A public, mutable static field that any code can change directly. It is separate from
        /// Instance.
        /// </summary>
        public static Dictionary<string, DistributorInformation> DistributorInfo = new Dictionary<string, DistributorInformation>();

        public static void AddList(IList<DistributorInformation> Distributors)
        {
            // Clears first so each call replaces the whole listing. If anything below throws, the
            // dictionary keeps only the entries added before the failure.
            DistributorInfo.Clear();

            foreach (DistributorInformation d in Distributors)
            {
                // Dictionary.Add throws ArgumentException on a repeated RepAbbrev and
                // ArgumentNullException when RepAbbrev is null. A null element throws
                // NullReferenceException, and a null list throws when foreach starts, after the
                // Clear has already emptied the dictionary.
                DistributorInfo.Add(d.RepAbbrev, d);
            }
        }
    }
}
