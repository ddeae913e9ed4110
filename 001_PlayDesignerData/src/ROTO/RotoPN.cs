/*
 * Holds two part-number strings, DBA_PN and ENG_PN, as plain properties; each defaults to an empty
 * string rather than null.
 */
namespace PlayDesignerData.ROTO
{
    public class RotoPN
    {
        private string _DBA_PN = string.Empty;
        private string _ENG_PN = string.Empty;

        public string DBA_PN
        {
            get { return _DBA_PN; }
            set { _DBA_PN = value; }
        }
        public string ENG_PN
        {
            get { return _ENG_PN; }
            set { _ENG_PN = value; }
        }
    }
}
