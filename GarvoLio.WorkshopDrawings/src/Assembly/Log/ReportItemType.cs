/*
 * Severity of an assembly report entry; only Error is defined.
 */
namespace GarvoLio.WorkshopDrawings.Assembly.Log
{
    public enum ReportItemType
    {
        Error
    }
}
