/*
 * Plain data holder for a Name, CatalogNum and Note. Each backing field starts as an empty string,
 * so an instance made with the parameterless constructor reads as empty strings. The
 * three-argument constructor assigns all three through the properties.
 */
namespace PlayDesignerData.ROTO
{
    public class SpecAppClass
    {
        private string _Name = string.Empty;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private string _CatalogNum = string.Empty;
        public string CatalogNum
        {
            get { return _CatalogNum; }
            set { _CatalogNum = value; }
        }
        private string _Note = string.Empty;
        public string Note
        {
            get { return _Note; }
            set { _Note = value; }
        }

        public SpecAppClass() { }

        public SpecAppClass(string name, string catalogNum, string note)
        {
            Name = name;
            CatalogNum = catalogNum;
            Note = note;
        }
    }

}
