/*
 * Holds one component's ID, name and the ID of a component it depends on, plus two positions and a
 * vector, as plain get/set properties with nothing tying them together.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace PlayDesignerData
{
    public class PostType
    {
        /// <summary>
        /// Both Guid fields start as Guid.Empty, so a new instance has no identity until a caller
        /// assigns one.
        /// </summary>
        private Guid _ID = Guid.Empty;

        public Guid ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private Guid _DependentComponentID = Guid.Empty;

        public Guid DependentComponentID
        {
            get { return _DependentComponentID; }
            set { _DependentComponentID = value; }
        }
        private string _Name = string.Empty;

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        /// <summary>
        /// Points and the vector start at zero; setting CurrentPosition does not update
        /// PreviousPosition or Vector, so callers must set each one themselves.
        /// </summary>
        private Point _PreviousPosition = new Point();

        public Point PreviousPosition
        {
            get { return _PreviousPosition; }
            set { _PreviousPosition = value; }
        }
        private Point _CurrentPosition = new Point();

        public Point CurrentPosition
        {
            get { return _CurrentPosition; }
            set { _CurrentPosition = value; }
        }
        private Vector _Vector = new Vector();

        public Vector Vector
        {
            get { return _Vector; }
            set { _Vector = value; }
        }

    }
}
