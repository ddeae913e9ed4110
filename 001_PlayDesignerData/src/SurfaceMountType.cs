/*
 * Describes a surface mount entry with part number, description, system type and two quantity
 * values, using non-empty defaults such as "None" and "R5".
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace PlayDesignerData
{
    public class SurfaceMountType
    {
        private string _PartNumber = "None";

        public string PartNumber
        {
            get { return _PartNumber; }
            set { _PartNumber = value; }
        }
        private string _Description = "None";

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        private string _SystemType = "R5";

        public string SystemType
        {
            get { return _SystemType; }
            set { _SystemType = value; }
        }
        /// <summary>
        /// Quantity (int, default 0) and Qty (double, default 1) are separate fields; setting one
        /// leaves the other unchanged.
        /// </summary>
        private int _Quantity = 0;

        public int Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }
        private double _Qty = 1;

        public double Qty
        {
            get { return _Qty; }
            set { _Qty = value; }
        }


    }
}
