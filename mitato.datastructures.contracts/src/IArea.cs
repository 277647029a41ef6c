/*
 * Describes a settable rectangle-shaped region: location, size, area kind, layer name and a
 * separate reference point.
 */
namespace mitato.datastructures.contracts
{
    public interface IArea
    {
        IPoint Location { get; set; }
        float Width { get; set; }
        float Height { get; set; }
        AreaType AreaType { get; set; }
        string Layer { get; set; }
        IPoint ReferencePoint { get; set; }
    }
}
