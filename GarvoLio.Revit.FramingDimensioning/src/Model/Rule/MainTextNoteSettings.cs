/*
 * Groups a text-note formula with general text-note settings, and runs the formula's
 * selected-versus-available synchronization whenever a formula is assigned.
 */
using GarvoLio.WorkshopDrawings.TextNote;
using GarvoLio.WorkshopDrawings.TextNote.TextNoteFormula;

namespace GarvoLio.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class MainTextNoteSettings
    {
        private TextNoteFormula _formula;

        public TextNoteFormula Formula
        {
            get => _formula;
            set
            {
                _formula = value;
                // Null is accepted and skips the synchronization, so the formula can be cleared
                // without throwing.
                _formula?.SynchronizeSelectedWithAvailabale();
            }
        }

        public TextNoteGeneralSettings TextNoteSettings { get; set; }
    }
}
