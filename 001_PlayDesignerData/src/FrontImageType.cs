/*
 * Pairs an image file name with a URL. Both must be supplied to the only constructor, and the
 * setters can change them afterwards.
 */
namespace PlayDesignerData
{
    public class FrontImageType
    {
        private string _Filename = string.Empty;
        public string Filename
        {
            get { return _Filename; }
            set { _Filename = value; }
        }

        private string _URL = string.Empty;
        public string URL
        {
            get { return _URL; }
            set { _URL = value; }
        }

        /// <summary>
        /// Stores both arguments exactly as passed, including null, with no check.
        /// </summary>
        public FrontImageType(string filename, string url)
        {
            _Filename = filename;
            _URL = url;
        }
    }
}
