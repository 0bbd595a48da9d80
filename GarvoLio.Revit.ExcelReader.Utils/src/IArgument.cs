/*
 * Exposes a read-only value of type T, visible only within its assembly.
 */
namespace GarvoLio.Revit.ExcelReader.Utils
{
    interface IArgument<T>
    {
        T Value { get; }
    }
}
