/*
 * Ties a file name to notes keyed first by component and then by version, each ending in a
 * RevisionNote; the outer dictionary starts empty and callers must create each inner one.
 */
using System.Collections.Generic;

namespace PlayDesignerData.XML
{
    public class MeshNotes
    {
        private string _FileName = string.Empty;

        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        private Dictionary<string, Dictionary<string, RevisionNote>> _Notes = new Dictionary<string, Dictionary<string, RevisionNote>>();
        /// <summary>
        /// Contains <component, <version, revision note>> notes on a Mesh
        /// </summary>
        public Dictionary<string, Dictionary<string, RevisionNote>> MeshNotesDictionary
        {
            get { return _Notes; }
            set { _Notes = value; }
        }

    }
}
