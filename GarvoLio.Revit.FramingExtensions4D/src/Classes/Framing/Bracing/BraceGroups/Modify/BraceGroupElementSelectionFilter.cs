/*
 * Limits interactive picking to elements that the wrapped stud filter accepts and that sit in a
 * bracing group segment of their frame. The stud check runs first, so the frame lookup only
 * happens for elements it accepts.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;

using GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses;
using GarvoLio.Revit.FramingExtensions4D.Classes.Selection;
using GarvoLio.Revit.FramingExtensions4D.Classes.Services.Search;

namespace GarvoLio.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify {
    public class BraceGroupElementSelectionFilter : ISelectionFilter {
        private readonly ISelectionFilter _studFilter;

        public BraceGroupElementSelectionFilter(ISelectionFilter studFilter) {
            _studFilter = studFilter;
        }

        public bool AllowElement(Element elem) {
            if (_studFilter.AllowElement(elem)) {
                // Any exception from the lookup rejects the element instead of propagating.
                try {
                    var frame = ExtractFrameRelatedDataFromElement.GetFrameFromStud(elem, null);
                    if (frame?.CommonWallFrameInfo != null) {
                        // Membership is matched by the element's UniqueId.
                        var bracingGroup = frame.FindBracingGroupSegmentByBeamUid(elem.UniqueId);

                        if (bracingGroup != null) {
                            return true;
                        }
                    }
                } catch {}
            }

            return false;
        }

        public bool AllowReference(Reference reference, XYZ position) {
            // Sub-element references are never pickable.
            return false;
        }
    }
}
