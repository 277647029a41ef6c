using System;
using System.Collections.Generic;
using mitato.datastructures.contracts;

namespace mitato.snapper.contracts
{
    /// <summary>
    /// Snaps a dragged reference point of an element to the nearest mounting area; the answer
    /// comes through out_Snap.
    /// </summary>
    public interface ISnapper
    {
        void in_Snap(IPoint referencePoint, IMountingElement mountingElement, IEnumerable<IMountingArea> mountingAreas);

        event Action<IPoint, IMountingArea> out_Snap;
    }
}
