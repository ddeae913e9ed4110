/*
 * Checks ColorPairList's face-to-core lookups against one slide setting, and ColorScheme's prefix
 * lookup and cloning. Pairs() builds a fresh list on each call, so no test sees another test's
 * changes.
 */
using System;
using System.Collections.Generic;
using PlayDesignerData.COLOR;
using Xunit;

namespace PlayDesigner.Tests
{
    public class ColorTests
    {
        private static ColorPairList Pairs()
        {
            ColorPairSetting slide = new ColorPairSetting()
            {
                Name = "Slide", FaceName = "Slide Face", FaceMaterial = "HDPE", FacePrefix = "SLF_",
                CoreName = "Slide Core", CoreMaterial = "HDPE Core", CorePrefix = "SLC_"
            };
            // Two pairs share the Red face, so the by-face lookup has to return both cores in the
            // order they were added.
            slide.FaceCoreList.Add(new PairColors() { Face = "Red", Core = "Black" });
            slide.FaceCoreList.Add(new PairColors() { Face = "Red", Core = "Gray" });
            slide.FaceCoreList.Add(new PairColors() { Face = "Blue", Core = "White" });

            return new ColorPairList() { slide };
        }

        [Fact]
        public void ColorPairLookupsFollowTheFaceAndCore()
        {
            ColorPairList pairs = Pairs();

            // Face and core names match regardless of case: "red" and "SLIDE CORE" still find
            // Black and Gray.
            Assert.Equal(new List<string>() { "Black", "Gray" }, pairs.GetCoreColorNamebyFace("red", "SLIDE CORE"));
            Assert.Empty(pairs.GetCoreColorNamebyFace("Green", "Slide Core"));
            Assert.Empty(pairs.GetCoreColorNamebyFace("Red", "Swing Core"));
            // Only face prefixes count here, so the core prefix SLC_ is not found.
            Assert.True(pairs.HasColorPairFacePrefix("SLF_"));
            Assert.False(pairs.HasColorPairFacePrefix("SLC_"));
            Assert.True(pairs.FilteredFaceColorList("SLF_", "Blue"));
            Assert.False(pairs.FilteredFaceColorList("SLF_", "Green"));
            // Prefix lookups also ignore case. An unknown prefix gives an empty string or an empty
            // list rather than null or an exception.
            Assert.Equal("Slide Core", pairs.LookupCoreNameFromFacePrefix("slf_"));
            Assert.Equal("HDPE Core", pairs.LookupCoreMaterialFromFacePrefix("SLF_"));
            Assert.Equal(string.Empty, pairs.LookupCoreNameFromFacePrefix("XX_"));
            Assert.Empty(pairs.LookupColorSettingsFromFacePrefix("XX_"));
        }

        [Fact]
        public void SchemeGivesThePrefixColorAndClonesUnderANewName()
        {
            ColorScheme scheme = new ColorScheme() { Name = "Primary" };
            scheme.Add(new ColorSetting() { Name = "Posts", Prefix = "PST_", Material = "Steel", ColorName = "Green" });

            Assert.Equal("Green", scheme.GetColorFromPrefix("PST_"));
            Assert.Equal(string.Empty, scheme.GetColorFromPrefix("ROOF_"));

            // Clone copies the settings, not only the list: changing the clone's colour leaves the
            // original Green, and the clone gets new GUID text as its name.
            ColorScheme clone = (ColorScheme)scheme.Clone();
            clone[0].ColorName = "Blue";

            Assert.NotEqual("Primary", clone.Name);
            Assert.True(Guid.TryParse(clone.Name, out _));
            Assert.Equal("Green", scheme.GetColorFromPrefix("PST_"));
            Assert.Equal("Blue", clone.GetColorFromPrefix("PST_"));
            Assert.Equal("Steel", clone[0].Material);
        }
    }
}
