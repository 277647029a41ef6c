/*
 * Pairs an untyped element with the list of areas that bound it.
 */
using System.Collections.Generic;

namespace mitato.datastructures.contracts
{
    public interface IMountingElement
    {
        object Element { get; set; }

        IList<IArea> MountingBounds { get; set; }
    }
}
