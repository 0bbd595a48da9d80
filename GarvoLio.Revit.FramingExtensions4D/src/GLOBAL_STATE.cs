/*
 * Process-wide mutable state for the framing tool: which host it frames and which structural
 * material it uses. The query methods only compare these two fields, so whatever sets them changes
 * every later answer.
 */
using Autodesk.Revit.DB.Structure;

namespace GarvoLio.Revit.FramingExtensions4D
{
    /// <summary>
    /// The host the framing tool works on and the material of the tool.
    /// </summary>
    public static class GLOBAL_STATE
    {
        public static FrameHostType FRAME_HOST_TYPE = FrameHostType.WallFrame;

        public static StructuralMaterialType TOOL_MATERIAL = StructuralMaterialType.Wood;

        /// <summary>
        /// "Wall", "Floor" or "Roof".
        /// </summary>
        public static string GetFrameHostString()
        {
            switch (FRAME_HOST_TYPE)
            {
                case FrameHostType.FloorFrame:
                    return "Floor";
                case FrameHostType.RoofFrame:
                    return "Roof";
                // Covers WallFrame and Wood, which share one value, and any value outside the
                // enum.
                default:
                    return "Wall";
            }
        }

        public static bool IsRoof()
        {
            return FRAME_HOST_TYPE == FrameHostType.RoofFrame;
        }

        public static bool IsSteelTool()
        {
            return TOOL_MATERIAL == StructuralMaterialType.Steel;
        }

        public static bool IsConcreteTool()
        {
            return TOOL_MATERIAL == StructuralMaterialType.Concrete;
        }
    }
}
