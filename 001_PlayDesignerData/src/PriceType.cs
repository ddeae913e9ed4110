/*
 * Describes one priced part: part number, name and description strings with a Price and a
 * Discount, all independent settable properties.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace PlayDesignerData
{
    public class PriceType
    {

        private string _Part_Number = string.Empty;

        public string Part_Number
        {
            get { return _Part_Number; }
            set { _Part_Number = value; }
        }
        private string _Name = string.Empty;

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private string _Description = string.Empty;

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        private double _Price = 0.0;

        public double Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        /// <summary>
        /// Discount starts at 1.0 while Price starts at 0.0, so an untouched instance reports a
        /// discount of one, not zero.
        /// </summary>
        private double _Discount = 1.0;

        public double Discount
        {
            get { return _Discount; }
            set { _Discount = value; }
        }

    }
}
