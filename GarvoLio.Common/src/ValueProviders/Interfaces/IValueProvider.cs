/*
 * Turns an input of one type into a value of another.
 */
namespace GarvoLio.Common.ValueProviders.Interfaces
{
    public interface IValueProvider<TIn, TOut>
    {
        TOut Provide(TIn value);
    }
}
