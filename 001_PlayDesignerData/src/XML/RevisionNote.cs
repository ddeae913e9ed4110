/*
 * One revision note: revision, date, priority and note text, all stored as strings.
 */
namespace PlayDesignerData.XML
{
    public class RevisionNote
    {
        private string _Revision = string.Empty;

        public string Revision
        {
            get { return _Revision; }
            set { _Revision = value; }
        }
        /// <summary>
        /// Date and Priority are strings, so no parsing happens here; sorting them compares text,
        /// not dates or levels.
        /// </summary>
        private string _Date = string.Empty;

        public string Date
        {
            get { return _Date; }
            set { _Date = value; }
        }
        private string _Priority = string.Empty;

        public string Priority
        {
            get { return _Priority; }
            set { _Priority = value; }
        }
        private string _Note = string.Empty;

        public string Note
        {
            get { return _Note; }
            set { _Note = value; }
        }
    }
}
