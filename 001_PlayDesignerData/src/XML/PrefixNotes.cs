/*
 * Same shape as MeshNotes but tied to a Prefix string instead of a file name; the outer dictionary
 * starts empty and each inner version dictionary must be created before notes are added.
 */
using System.Collections.Generic;

namespace PlayDesignerData.XML
{
    public class PrefixNotes
    {
        private string _Prefix = string.Empty;

        public string Prefix
        {
            get { return _Prefix; }
            set { _Prefix = value; }
        }

        private Dictionary<string, Dictionary<string, RevisionNote>> _Notes = new Dictionary<string, Dictionary<string, RevisionNote>>();
        /// <summary>
        /// Contains <componentName, <version, note entry>> notes for a prefix
        /// </summary>
        public Dictionary<string, Dictionary<string, RevisionNote>> PrefixNotesDictionary
        {
            get { return _Notes; }
            set { _Notes = value; }
        }
    }
}
