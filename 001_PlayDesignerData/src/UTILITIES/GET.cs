/*
 * Reads a version string from an XML file, returning "ERROR" instead of throwing when the file is
 * missing or cannot be read.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

using System.IO;

using PlayDesignerData;

using System.Xml.Linq;

namespace PlayDesignerData.UTILITIES
{
    public class GET
    {
        #region Get XML Version Information

        /// <summary>
        /// Checks in order: a Library child of the root gives its first attribute's value, else a
        /// Version child gives its text, else the root's first attribute. Library wins even when
        /// Version is also present; a Version child with text 2 returns "2". If the chosen element
        /// has no attributes, FirstAttribute is null and the resulting exception is caught, so the
        /// result is "ERROR".
        /// </summary>
        public static string GetXMLVersion(string fileName)
        {
            if (File.Exists(fileName))
            {
                try
                {
                    XDocument xmlData = XDocument.Load(fileName);
                    if (xmlData != null && xmlData.Root.Element("Library") != null)
                    {
                        return xmlData.Root.Element("Library").FirstAttribute.Value;
                    }
                    else if (xmlData != null && xmlData.Root.Element("Version") != null)
                    {
                        return xmlData.Root.Element("Version").Value;
                    }
                    else if (xmlData != null)
                    {
                        return xmlData.Root.FirstAttribute.Value;
                    }
                    else
                    {
                        return "ERROR";
                    }
                }
                catch
                {
                    return "ERROR";
                }
            }
            else
            {
                return "ERROR";
            }
        } // end method to get the version number of a file

        #endregion // getting version info
    }
}
