/*
 * Carries one rule parameter value of any type as an object.
 */
namespace GarvoLio.Revit.FramingExtensions4D.Forms.RP
{
    public class RuleParameterExtended
    {
        public object ValueObject { get; set; }
    }
}
