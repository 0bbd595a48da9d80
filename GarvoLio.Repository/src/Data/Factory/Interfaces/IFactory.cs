/*
 * Builds a new instance of T, taking no arguments.
 */
namespace GarvoLio.Repository.Data.Factory.Interfaces
{
    public interface IFactory<T>
    {
        T Construct();
    }
}
