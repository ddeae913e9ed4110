namespace PlayDesignerData
{
    /// <summary>
    /// Root folders of the representative, development and internal installs; ColorManager appends IMAGES\ and a texture file to them.
    /// </summary>
    public class PathRecord
    {
        public string RepPath { get; set; }
        public string DevPath { get; set; }
        public string InternalPath { get; set; }
    }
}
