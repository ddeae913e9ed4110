/*
 * Revision notes for one Version string: component changes keyed by string, plus a
 * ColorChangesData holding prefix and mesh colour changes.
 */
using System;
using System.Collections.Generic;

namespace PlayDesignerData.XML
{
    public class RevisionNotesData
    {
        private string _Version = string.Empty;

        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        private Dictionary<string, ComponentChangesData> _ComponentChanges = new Dictionary<string, ComponentChangesData>();

        public Dictionary<string, ComponentChangesData> ComponentChanges
        {
            get { return _ComponentChanges; }
            set { _ComponentChanges = value; }
        }
        /// <summary>
        /// Created non-null, so ColorChanges.PrefixChangesDictionary can be used on a fresh
        /// instance without a null check.
        /// </summary>
        private ColorChangesData _ColorChanges = new ColorChangesData();

        public ColorChangesData ColorChanges
        {
            get { return _ColorChanges; }
            set { _ColorChanges = value; }
        }
    }
}
