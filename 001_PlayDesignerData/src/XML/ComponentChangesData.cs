using System.Collections.Generic;

namespace PlayDesignerData.XML
{
    public class ComponentChangesData
    {
        private string _FileName = string.Empty;

        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }
        private Dictionary<string, Dictionary<string, RevisionNote>> _ComponentNotesDictionary = new Dictionary<string, Dictionary<string, RevisionNote>>();
        /// <summary>
        /// Only one component will appear in each entry ( <string, revisionnotes> )
        /// that enties in the revision notes will make up the string of notes.
        /// </summary>
        public Dictionary<string, Dictionary<string, RevisionNote>> ComponentNotesDictionary
        {
            get { return _ComponentNotesDictionary; }
            set { _ComponentNotesDictionary = value; }
        }
    }
}
