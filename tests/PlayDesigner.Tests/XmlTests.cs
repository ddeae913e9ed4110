/*
 * Tests the XML readers by writing each XML string to a new temporary file and passing its path to
 * the reader.
 */
using System;
using System.Collections.Generic;
using System.IO;
using PlayDesignerData.UTILITIES;
using PlayDesignerData.XML;
using Xunit;

namespace PlayDesigner.Tests
{
    public class XmlTests
    {
        private static string WriteXml(string xml)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, xml);
            return file;
        }

        [Fact]
        public void ReadAXDataTakesOnlyTheActivePrefixes()
        {
            // The Active values differ only in case ("yes", "YES"), so the test checks that the
            // match ignores case and rejects "No".
            string file = WriteXml("<AXData><LongPrefixes>" +
                "<Prefix Prefix=\"SLD\" AXPrefix=\"AX-SLD\" Active=\"yes\" />" +
                "<Prefix Prefix=\"OLD\" AXPrefix=\"AX-OLD\" Active=\"No\" />" +
                "<Prefix Prefix=\"BRG\" AXPrefix=\"AX-BRG\" Active=\"YES\" />" +
                "</LongPrefixes></AXData>");

            Assert.Equal(new Dictionary<string, string>() { { "BRG", "AX-BRG" }, { "SLD", "AX-SLD" } }, new XMLReaders().ReadAXDataXML(file));
            // A path that does not exist is expected to raise ArgumentException.
            Assert.Throws<ArgumentException>(() => new XMLReaders().ReadAXDataXML(file + ".missing"));
        }

        [Fact]
        public void GetXMLVersionReadsEachLayout()
        {
            // Three version layouts are covered: a Library child attribute, a Version element's
            // text, and a root attribute. A file with no version, malformed text or a missing path
            // must each return "ERROR".
            Assert.Equal("4.2", GET.GetXMLVersion(WriteXml("<Data><Library Version=\"4.2\" /></Data>")));
            Assert.Equal("7", GET.GetXMLVersion(WriteXml("<Data><Version>7</Version></Data>")));
            Assert.Equal("2.0", GET.GetXMLVersion(WriteXml("<Data Version=\"2.0\"><Item /></Data>")));
            Assert.Equal("ERROR", GET.GetXMLVersion(WriteXml("<Data><Item /></Data>")));
            Assert.Equal("ERROR", GET.GetXMLVersion(WriteXml("not xml")));
            Assert.Equal("ERROR", GET.GetXMLVersion(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())));
        }
    }
}
