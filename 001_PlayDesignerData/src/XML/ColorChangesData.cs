/*
 * Groups colour-related revision notes into two string-keyed dictionaries, one of PrefixNotes and
 * one of MeshNotes, both created empty so callers can add entries straight away.
 */
using System.Collections.Generic;

namespace PlayDesignerData.XML
{
    public class ColorChangesData
    {
        private Dictionary<string, PrefixNotes> _PrefixChangesDictionary = new Dictionary<string, PrefixNotes>();

        public Dictionary<string, PrefixNotes> PrefixChangesDictionary
        {
            get { return _PrefixChangesDictionary; }
            set { _PrefixChangesDictionary = value; }
        }
        private Dictionary<string, MeshNotes> _MeshChangesDictionary = new Dictionary<string, MeshNotes>();

        public Dictionary<string, MeshNotes> MeshChangesDictionary
        {
            get { return _MeshChangesDictionary; }
            set { _MeshChangesDictionary = value; }
        }
    }
}
