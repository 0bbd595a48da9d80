/*
 * Names where a parameter comes from; only Internal is defined.
 */
namespace GarvoLio.BimCore.Enums
{
    public enum ParameterSource
    {
        Internal
    }
}
