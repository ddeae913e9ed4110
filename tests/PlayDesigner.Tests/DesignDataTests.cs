/*
 * Covers loading footing data from XML with its defaults, the age-range display text, which ADA
 * counts make a record non-empty, and clearing the version strings.
 */
using System.Windows;
using System.Xml.Linq;
using PlayDesignerData;
using Xunit;

namespace PlayDesigner.Tests
{
    public class DesignDataTests
    {
        [Fact]
        public void FootingLoadReadsItsElementsAndFallsBackToTheDefaults()
        {
            FootingPointType footing = new FootingPointType();
            footing.Load(XElement.Parse("<Footing><Point>3,4</Point><FootingType>Circle</FootingType><FootingWidth>20</FootingWidth>" +
                "<SurfaceMount_PartNumber>SM-1</SurfaceMount_PartNumber><SurfaceMount_Qty>2</SurfaceMount_Qty></Footing>"));

            Assert.Equal(new Point(3, 4), footing.Point);
            Assert.Equal("Circle", footing.FootingType);
            Assert.Equal("20", footing.FootingWidth);
            // Elements absent from the XML keep their defaults: length "12", depth "18",
            // description "None".
            Assert.Equal("12", footing.FootingLength);
            Assert.Equal("18", footing.FootingDepth);
            Assert.Equal("SM-1", footing.SM_PartNumber);
            Assert.Equal("None", footing.SM_Description);
            Assert.Equal("2", footing.SM_Qty);
        }

        [Fact]
        public void FootingLoadStopsWithoutThrowingWhenTheFootingTypeIsMissing()
        {
            FootingPointType footing = new FootingPointType();
            // Without FootingType the load stops after Point. FootingType stays null and
            // FootingWidth keeps its default "12" even though the element says 20, and no
            // exception escapes.
            footing.Load(XElement.Parse("<Footing><Point>1,2</Point><FootingWidth>20</FootingWidth></Footing>"));

            Assert.Equal(new Point(1, 2), footing.Point);
            Assert.Null(footing.FootingType);
            Assert.Equal("12", footing.FootingWidth);
        }

        [Theory]
        [InlineData("age2_5", "2-5")]
        [InlineData("AGE13PLUS", "13+")]
        [InlineData("AGE99", "")]
        public void ConvertedAgeRangeGivesTheDisplayText(string ageRange, string expected)
        {
            // The age-range code is matched regardless of case and mapped to display text; an
            // unknown code gives an empty string.
            Assert.Equal(expected, new DesignTabData() { AgeRange = ageRange }.ConvertedAgeRange());
        }

        [Fact]
        public void AdaCountsEmptyLooksAtTheMainCountsAndClearOverridesKeepsThem()
        {
            ADACountsType counts = new ADACountsType() { OEC = 3, RAC = 4, UI = 1 };
            // Empty ignores OEC, RAC and UI: with only those set it is still true, and setting TC
            // makes it false.
            Assert.True(counts.Empty);

            counts.TC = 2;
            Assert.False(counts.Empty);

            // ClearOverrides zeroes OEC but keeps RAC and TC, so the record stays non-empty; Clear
            // then zeroes the remaining counts too.
            counts.ClearOverrides();
            Assert.Equal(0, counts.OEC);
            Assert.Equal(4, counts.RAC);
            Assert.False(counts.Empty);

            counts.Clear();
            Assert.True(counts.Empty);
            Assert.Equal(0, counts.RAC);
            Assert.Equal(0, counts.UI);
        }

        [Fact]
        public void VersionListClearEmptiesEveryVersion()
        {
            VersionList versions = new VersionList() { ComponentData = "1", FreightData = "2", ColorData = "3", FrontImages = "4" };
            // Clear sets each version to an empty string, not null.
            versions.Clear();

            Assert.Equal(string.Empty, versions.ComponentData);
            Assert.Equal(string.Empty, versions.FreightData);
            Assert.Equal(string.Empty, versions.ColorData);
            Assert.Equal(string.Empty, versions.FrontImages);
        }
    }
}
