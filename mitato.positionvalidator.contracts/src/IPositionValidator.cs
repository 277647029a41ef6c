using System;
using mitato.datastructures.contracts;

namespace mitato.positionvalidator.contracts
{
    /// <summary>
    /// Checks whether a position of an element in a mounting area is free; the answer comes
    /// through ValidationResult.
    /// </summary>
    public interface IPositionValidator
    {
        void IsPositionValid(IPoint position, IMountingElement mountingElement, IMountingArea mountingArea);

        event Action<bool, IPoint, IMountingElement, IMountingArea> ValidationResult;
    }
}
