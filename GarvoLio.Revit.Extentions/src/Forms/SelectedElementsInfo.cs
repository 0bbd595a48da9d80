/*
 * Holds one Revit element's placement data (id, insertion point, host, and optionally facing
 * direction, hand direction and rotation) as read-write properties with no validation.
 */
using Autodesk.Revit.DB;

namespace GarvoLio.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        ElementId _id;
        XYZ _insertionPoint;
        Element _host;
        XYZ _facingOrientation;
        XYZ _handOrientation;
        /// <summary>
        /// Stays 0 when the three-argument constructor is used, so a zero here cannot tell "not
        /// rotated" from "not set".
        /// </summary>
        double _rotation; 

        public XYZ HandOrientation
        {
            get { return _handOrientation; }
            set { _handOrientation = value; }
        }


        public XYZ FacingOrientation
        {
            get { return _facingOrientation; }
            set { _facingOrientation = value; }
        }
        public double Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }
        public Element Host
        {
            get { return _host; }
            set { _host = value; }
        }

        /// <summary>
        /// Leaves FacingOrientation and HandOrientation null and Rotation at 0; callers reading
        /// those must know which constructor built the object.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint,  Element host)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }

        /// <summary>
        /// Each argument is stored as passed, with no null checks; note the order places rotation
        /// before handOrientation.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }

        public XYZ InsertionPoint
        {
            get { return _insertionPoint; }
            set { _insertionPoint = value; }
        }

        public ElementId Id
        {
            get { return _id; }
            set { _id = value; }
        }
    }
}
