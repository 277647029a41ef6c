/*
 * A mutable two-dimensional point with single-precision X and Y coordinates.
 */
namespace mitato.datastructures.contracts
{
    public interface IPoint
    {
        float X { get; set; }
        float Y { get; set; }
    }
}
