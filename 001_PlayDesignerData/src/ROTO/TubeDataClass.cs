/*
 * Plain data holder for a tube entry: Filename, Name, TrimDrill, mesh Prefix and ColorValue
 * strings, plus an untyped Tag. The string properties default to empty strings. The five-argument
 * constructor sets everything except ColorValue, which stays empty until assigned. Tag is an
 * object, so readers must cast it back to whatever type was stored.
 */
namespace PlayDesignerData.ROTO
{
    public class TubeDataClass
    {
        private string _Filename = string.Empty;
        public string Filename
        {
            get { return _Filename; }
            set { _Filename = value; }
        }
        private string _Name = string.Empty;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private string _TrimDrill = string.Empty;
        public string TrimDrill
        {
            get { return _TrimDrill; }
            set { _TrimDrill = value; }
        }
        private string _Prefix = string.Empty;
        public string Prefix
        {
            get { return _Prefix; }
            set { _Prefix = value; }
        }
        private string _ColorValue = string.Empty;
        public string ColorValue
        {
            get { return _ColorValue; }
            set { _ColorValue = value; }
        }
        public object Tag { get; set; }
        
        public TubeDataClass() { }

        public TubeDataClass(string filename, string name, string trimDrill, string prefix, object tag)        
        {
            Filename = filename;
            Name = name;
            TrimDrill = trimDrill;
            Prefix = prefix;
            Tag = tag;
        }
    }
}
