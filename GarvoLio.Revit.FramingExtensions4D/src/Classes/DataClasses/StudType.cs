/*
 * Names stud roles; each name, prefixed with enumStudType, is a text code, so renaming a member
 * changes its lookup.
 */
namespace GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses
{
    public enum StudType
    {
        INVALID,
        KingStud,
        SillStud,
        TrimmerStud,
        TopTrimmerStud,
        BottomTrimmerStud,
        BottomCripleStud,
        TopCrippleStud,
        HeaderStud,
        TopSupportHeaderStud,
        TopStud,
        BottomStud,
        NoggingStud,
        VerticalStud,
        WallEndFEnd
    }
}
