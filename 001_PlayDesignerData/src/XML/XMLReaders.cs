/*
 * Reads the active long prefixes from an AX data XML file into a map from each prefix to its AX
 * prefix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.IO;

using System.Xml.Linq;

namespace PlayDesignerData.XML
{
    public class XMLReaders
    {
        public Dictionary<string, string> ReadAXDataXML(string fileName)
        {
            // A missing file throws ArgumentException here, outside the try, so callers see it.
            if (!File.Exists(fileName))
            {
                throw new ArgumentException(fileName + " does not exist!");
            }

            Dictionary<string, string> AX_Prefix = new Dictionary<string, string>();
            try
            {
                XDocument AXDataDoc = XDocument.Load(fileName);

                // Sorts every Prefix descendant under LongPrefixes by its Prefix attribute and
                // keeps those whose Active attribute is YES in any case, so "yes" counts too; the
                // query runs lazily inside the foreach.
                IEnumerable<XElement> prefixList = from prefix in AXDataDoc.Root.Element("LongPrefixes").Descendants("Prefix")
                                                   orderby prefix.Attribute("Prefix").Value
                                                   where prefix.Attribute("Active").Value.ToUpper() == "YES"
                                                   select prefix;

                foreach (XElement prefix in prefixList)
                {
                    string key = prefix.Attribute("Prefix").Value;
                    string value = prefix.Attribute("AXPrefix").Value;
                    // A repeated Prefix value makes Add throw; the catch then returns only the
                    // entries added before it.
                    AX_Prefix.Add(key, value);
                }
            }
            catch
            {
                return AX_Prefix;
            }
            return AX_Prefix;
        } // end method to read AX Data from XML
    }
}
