/*
 * Holds face and core color pairings and answers lookups over them. ColorPairList is a named list
 * of ColorPairSetting entries, each with names, materials and prefixes for its face and core sides
 * plus a FaceCoreList of PairColors that tie a face color name to a core color name. Lookups
 * filter entries by face prefix or core name; some compare ignoring case through ToUpper and
 * others with exact equality. Clone builds new settings and new pair lists, so editing the copy
 * leaves the source unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace PlayDesignerData.COLOR
{
    public class ColorPairList : List<ColorPairSetting>, ICloneable 
    {
        public string Name { get; set; }

        /// <summary>
        /// The copy shares only the immutable strings; every ColorPairSetting, FaceCoreList and
        /// PairColors object is new.
        /// </summary>
        public object Clone()
        {
            ColorPairList _clone = new ColorPairList();

            _clone.Name = Name;
            
            foreach (ColorPairSetting _color_pair in this)
            {
                ColorPairSetting _new_color_pair = new ColorPairSetting()
                {
                    Name = _color_pair.Name,
                    FaceName = _color_pair.FaceName,
                    FaceMaterial = _color_pair.FaceMaterial,
                    FacePrefix = _color_pair.FacePrefix,
                    CoreName = _color_pair.CoreName,
                    CoreMaterial = _color_pair.CoreMaterial,
                    CorePrefix = _color_pair.CorePrefix,
                    FaceCoreList = _color_pair.FaceCoreList.Select(pc => new PairColors() { Face = pc.Face, Core = pc.Core }).ToList()
                };

                _clone.Add(_new_color_pair);
            }

            return _clone;
        }

        /// <summary>
        /// Exact, case-sensitive match on FacePrefix; an empty list gives false.
        /// </summary>
        public bool HasColorPairFacePrefix(string prefix)
        {
            foreach (ColorPairSetting cpi in this)
            {
                if (cpi.FacePrefix == prefix)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Only the first setting whose CoreName matches ignoring case is searched, and every pair
        /// in it whose Face matches faceColor gives its Core. For example, with a first matching
        /// setting holding pairs (red, A), (Blue, B) and (RED, C), faceColor "Red" yields [A, C].
        /// Returns an empty list when no setting matches.
        /// </summary>
        public List<string> GetCoreColorNamebyFace(string faceColor, string coreName)
        {
            List<string> _core_color_names = new List<string>();

            var _face_core_lists = this
                                .Where(cpi => cpi.CoreName.ToUpper() == coreName.ToUpper())
                                .Select( cpi => cpi.FaceCoreList );
            // The null-conditional stops at FirstOrDefault when no setting matched, leaving
            // _core_names null so the empty list is returned.
            var _core_names = _face_core_lists.FirstOrDefault()?
                                        .Where(name => name.Face.ToUpper() == faceColor.ToUpper())
                                        .Select(name => name.Core);
            if (_core_names != null)
                _core_color_names = _core_names.ToList();

            return _core_color_names;
        }

        /// <summary>
        /// True when any setting with this exact FacePrefix lists faceColorName as a face; both
        /// comparisons here are case-sensitive, unlike the ToUpper lookups.
        /// </summary>
        public bool FilteredFaceColorList(string facePrefix, string faceColorName)
        {
            foreach (ColorPairSetting cpi in this)
            {
                if (cpi.FacePrefix == facePrefix)
                {
                    foreach (PairColors pc in cpi.FaceCoreList)
                    {
                        if (pc.Face == faceColorName)
                        {
                            return true;
                        }
                    }
                } 
            }
            
            return false;
        }

        /// <summary>
        /// Gives the CoreName of the first setting whose FacePrefix matches ignoring case, or an
        /// empty string when none does.
        /// </summary>
        public string LookupCoreNameFromFacePrefix(string facePrefix)
        {
            string _core_name = string.Empty;

            var _core_names = this
                                .Where(cpi => cpi.FacePrefix.ToUpper() == facePrefix.ToUpper())
                                .Select(cpi => cpi.CoreName);

            // The query is run again by First; a first match whose CoreName is null also leaves
            // the empty string.
            if (_core_names.FirstOrDefault() != null)
                _core_name = _core_names.First();

            return _core_name;

        }

        /// <summary>
        /// Returns every setting whose FacePrefix matches ignoring case, in list order, or a new
        /// empty list when none does.
        /// </summary>
        public List<ColorPairSetting> LookupColorSettingsFromFacePrefix(string facePrefix)
        {
            List<ColorPairSetting> _color_setting = new List<ColorPairSetting>();

            var _color_face_pair = this.Where(cpi => cpi.FacePrefix.ToUpper() == facePrefix.ToUpper());

            if (_color_face_pair.FirstOrDefault() != null)
                _color_setting = _color_face_pair.ToList();

            return _color_setting;

        }

        /// <summary>
        /// Same pattern as the core name lookup but yields CoreMaterial; empty string when nothing
        /// matches or the first match has a null material.
        /// </summary>
        public string LookupCoreMaterialFromFacePrefix(string facePrefix)
        {
            string _core_material = string.Empty;

            var _core_materials = this
                                .Where(cpi => cpi.FacePrefix.ToUpper() == facePrefix.ToUpper())
                                .Select(cpi => cpi.CoreMaterial);

            if (_core_materials.FirstOrDefault() != null)
                _core_material = _core_materials.First();

            return _core_material;

        }

    }

    /// <summary>
    /// One face and core pairing: a name, then name, material and prefix for each side.
    /// </summary>
    public class ColorPairSetting
    {
        public string Name { get; set; }

        public string FaceName { get; set; }
        public string FaceMaterial { get; set; }
        public string FacePrefix { get; set; }

        public string CoreName { get; set; }
        public string CoreMaterial { get; set; }
        public string CorePrefix { get; set; }

        /// <summary>
        /// This Collection defines the color list for the core.
        /// </summary>
        public List<PairColors> FaceCoreList = new List<PairColors>();
    }
}
