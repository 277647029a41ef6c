using System;
using System.Collections.Generic;
using mitato.datastructures.contracts;

namespace mitato.positioner.contracts
{
    /// <summary>
    /// Finds a free position for an element in one mounting area or in the first of several that
    /// has room; the answer comes through out_Position.
    /// </summary>
    public interface IPositioner
    {
        void in_MountingData(IMountingElement mountingElement, IMountingArea mountingArea, IEnumerable<IArea> excludeAreas);

        void in_MountingData(IMountingElement mountingElement, IEnumerable<IMountingArea> mountingAreas, IEnumerable<IArea> excludeAreas);

        event Action<IPoint, IMountingElement, IMountingArea> out_Position;
    }
}
