/*
 * A view model for king join settings on one side of a standard opening. It forwards the caller's
 * connection, stud type, filter, document, side and event aggregator to CustomJoinVmBase, and adds
 * fixed values: the opening element from KingSimpleAndCustomVm, FrameOpeningType.StandardOpening,
 * WallJoinType.F and false. It then sets a fixed group name and a localized display name for the
 * side.
 */
using Autodesk.Revit.DB;
using GarvoLio.CommonControls.Filtering.Implementations.Persistance;
using GarvoLio.Revit.Common.Events.Model;
using GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Connection;
using GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings.OpeningsViewModel;
using GarvoLio.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using GarvoLio.Revit.FramingExtensions4D.Classes.Mark;
using GarvoLio.Revit.FramingExtensions4D.Classes.Utils;
using GarvoLio.Revit.FramingExtensions4D.Extentions;
using GarvoLio.Revit.FramingExtensions4D.FramingJoins.JoinTypes;
using Prism.Events;

namespace GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    public class CustomKingVmBase : CustomJoinVmBase
    {
        /// <summary>
        /// Every instance gets the same opening type and wall join type, so only the caller's
        /// arguments differ between instances.
        /// </summary>
        public CustomKingVmBase(CustomConnectionBase customConnection, bool extendEndsEnabed, StudType studType, bool isInstanceConfiguration, TypesFilter typesFilter, Document doc, bool isLeft, IEventAggregator eventAggregator)
            : base(customConnection, extendEndsEnabed, studType, isInstanceConfiguration, typesFilter, doc, isLeft, eventAggregator, KingSimpleAndCustomVm.GetOpeningElementBelongs(), FrameOpeningType.StandardOpening, WallJoinType.F, false)
        {
            GroupName = "King";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionKingTabName", "");

            // The side text follows a space after the localized king caption, so the left and
            // right instances get different display names.
            if (isLeft)
                DisplayName += $" {FramingLocalizationUtils.GetString("globalCaptionLeftSide", "Left")}";

            else
                DisplayName += $" {FramingLocalizationUtils.GetString("globalCaptionRightSide", "Right")}";
        }
    }
}
