/*
 * Names element kinds, with none as the zero default; chord carries its own note.
 */
namespace GarvoLio.ElementUtils.StorageClasses
{
    public enum CNCElementType
    {
        none,

        /// <summary>
        /// нижний \ верхний
        /// </summary>
        chord,
        web,
        plate,
        hole,
        stud,
        log,
        frameBeam,
        detail,
        panel,
        sheathing
    }
}
