/*
 * Groups what one named mounting region holds: a main area, allocation and snap areas, a list of
 * excluded areas, a grid and a mounting direction.
 */
using System.Collections.Generic;

namespace mitato.datastructures.contracts
{
    public interface IMountingArea
    {
        string Name { get; set; }

        /// <summary>
        /// Typed as object, so callers must cast it themselves.
        /// </summary>
        object ParentElement { get; set; }

        IArea Area { get; set; }

        IArea AllocationArea { get; set; }

        IArea SnapArea { get; set; }

        IList<IArea> ExcludeAreas { get; set; }
        IGrid Grid { get; set; }
        MountingDirection MountingDirection { get; set; }
    }
}
