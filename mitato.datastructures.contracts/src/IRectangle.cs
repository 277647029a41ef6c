/*
 * A mutable rectangle given only by location, width and height.
 */
namespace mitato.datastructures.contracts
{
    public interface IRectangle
    {
        IPoint Location { get; set; }
        float Width { get; set; }

        float Height { get; set; }
    }
}
