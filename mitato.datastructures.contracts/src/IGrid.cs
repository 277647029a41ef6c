/*
 * Grid settings: an active flag, a deactivation flag and separate X and Y snap increments.
 */
namespace mitato.datastructures.contracts
{
    public interface IGrid
    {
        bool Active { get; set; }
        bool Deactivateable { get; set; }
        float SnapIncrementX { get; set; }
        float SnapIncrementY { get; set; }
    }
}
