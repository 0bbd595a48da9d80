/*
 * General text-note settings class, declaring no members of its own.
 */
namespace GarvoLio.WorkshopDrawings.TextNote
{
    public class TextNoteGeneralSettings
    {
    }
}
