/*
 * Holds the Revit category, family and type ids plus a preview bitmap for one tree node, all
 * settable after construction.
 */
using System.Drawing;
using System.Windows.Forms;
using Autodesk.Revit.DB;

namespace GarvoLio.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo 
    {
        /// <summary>
        /// No image should show so dont needs to product one, (it need to save times)
        /// </summary>
        public bool NoImage { get; set; }

        /// <summary>
        /// This overload leaves FamilyId null, and neither constructor sets NoImage, so it starts
        /// false.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image ) {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }

        /// <summary>
        /// The family id comes second, between category and type, so the argument order differs
        /// from the three-argument overload.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image ) {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }

        private ElementId _categoryId;
        private Bitmap _previewImage;
        private ElementId _typeId;


        public ElementId TypeId {
            get { return _typeId; }
            set { _typeId = value; }
        }

        private ElementId _familyId;

        public ElementId FamilyId {
            get { return _familyId; }
            set { _familyId = value; }
        }

        /// <summary>
        /// Returns the same Bitmap reference passed to the constructor or setter; nothing here
        /// copies or disposes it.
        /// </summary>
        public Bitmap PreviewImage {
            get { return _previewImage; }
            set { _previewImage = value; }
        }

        public ElementId CategoryId {
            get { return _categoryId; }
            set { _categoryId = value; }
        }
    }
}
