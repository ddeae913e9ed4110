/*
 * Holds eleven string values, one each for component, freight, filler, colour, mate rule,
 * replacement log, revision note, Roto, AX, custom and front image data, and resets all of them at
 * once through Clear.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace PlayDesignerData
{
    public class VersionList
    {
        /// <summary>
        /// Each value starts as string.Empty on a new instance, never null.
        /// </summary>
        private string _ComponentData = string.Empty;

        public string ComponentData
        {
            get { return _ComponentData; }
            set { _ComponentData = value; }
        }

        private string _FreightData = string.Empty;

        public string FreightData
        {
            get { return _FreightData; }
            set { _FreightData = value; }
        }
        private string _FillerData = string.Empty;

        public string FillerData
        {
            get { return _FillerData; }
            set { _FillerData = value; }
        }
        private string _ColorData = string.Empty;

        public string ColorData
        {
            get { return _ColorData; }
            set { _ColorData = value; }
        }
        private string _MateTypeRules = string.Empty;

        public string MateTypeRules
        {
            get { return _MateTypeRules; }
            set { _MateTypeRules = value; }
        }
        private string _ReplacementLog = string.Empty;

        public string ReplacementLog
        {
            get { return _ReplacementLog; }
            set { _ReplacementLog = value; }
        }
        private string _RevisionNotes = string.Empty;

        public string RevisionNotes
        {
            get { return _RevisionNotes; }
            set { _RevisionNotes = value; }
        }
        /// <summary>
        /// This RotoData is a string property, not the static PlayDesignerData.ROTO.RotoData class;
        /// inside this class the bare name refers to the property.
        /// </summary>
        private string _RotoData = string.Empty;

        public string RotoData
        {
            get { return _RotoData; }
            set { _RotoData = value; }
        }
        private string _AXData = string.Empty;

        public string AXData
        {
            get { return _AXData; }
            set { _AXData = value; }
        }
        private string _CustomData = string.Empty;

        public string CustomData
        {
            get { return _CustomData; }
            set { _CustomData = value; }
        }
        private string _FrontImages = string.Empty;

        public string FrontImages
        {
            get { return _FrontImages; }
            set { _FrontImages = value; }
        }

        /// <summary>
        /// Sets each of the eleven properties back to string.Empty through its setter, giving the
        /// same state as a new instance. Any property added to the class must also be added here,
        /// or Clear will leave its old value in place.
        /// </summary>
        public void Clear()
        {
            this.ComponentData = string.Empty;
            this.FreightData = string.Empty;
            this.FillerData = string.Empty;
            this.ColorData = string.Empty;
            this.MateTypeRules = string.Empty;
            this.ReplacementLog = string.Empty;
            this.RevisionNotes = string.Empty;
            this.RotoData = string.Empty;
            this.AXData = string.Empty;
            this.CustomData = string.Empty;
            this.FrontImages = string.Empty;
        }
    }
}
