
/*
 * Moves engineering elements before or after a sibling, either within one parent collection or
 * across parents by detaching the element and inserting it next to the target.
 * GetElementOfCollection maps an element's kind to the matching child collection of a container:
 * modules sit in sections, main busbars or distribution boards; sections in main busbars or
 * distribution boards; main busbars in distribution boards; distribution boards in projects. It
 * returns the entry at a position, or null for a negative position or an unmatched pair.
 */
namespace Configurator.Business
{
	/// <summary>
	/// Summary description for ElementManager.
	/// </summary>
	public class ElementManager
	{
		/// <summary>
		/// Returns false for a null element or target, or a target among elements of another
		/// kind; otherwise reports the collection's own result.
		/// </summary>
		public static bool MoveBefore(EngineeringElement element, EngineeringElement targetElement)
		{
			if (element == null)
				return false;
			if (targetElement == null)
				return false;
			IEngineeringElementCollection collection = element.GetParentCollection();
			IEngineeringElementCollection targetCollection = targetElement.GetParentCollection();
			bool result = false;
			// When the parents differ the element is detached first, then inserted into the
			// target's collection; only a collection of the element's kind takes it.
			if (collection != targetCollection)
			{
				// Looks up the entry at the target's position in the collection of the element's
				// kind under the target's parent; unless that entry is the target itself, the move
				// is refused before anything is removed.
				if (GetElementOfCollection(element, targetElement.Parent, targetElement.Position) != targetElement)
					return false;
				element.Remove();
				result = targetCollection.InsertBefore(element, targetElement);
			}
			else
				result = collection.MoveBefore(element, targetElement);
			return result;
		}

		public static bool MoveAfter(EngineeringElement element, EngineeringElement targetElement)
		{
			if (element == null)
				return false;
			if (targetElement == null)
				return false;
			IEngineeringElementCollection collection = element.GetParentCollection();
			IEngineeringElementCollection targetCollection = targetElement.GetParentCollection();
			bool result = false;
			// Across parents, the element is detached from its own collection before the target's
			// collection inserts it after the target.
			if (collection != targetCollection)
			{
				element.Remove();
				result = targetCollection.InsertAfter(element, targetElement);
			}
			else
				result = collection.MoveAfter(element, targetElement);
			return result;
		}
		public static EngineeringElement GetElementOfCollection(EngineeringElement element, EngineeringElement targetElement, int position)
		{
			if (position < 0)
				return null;
			if (element is EngineeringModule)
			{
				if (targetElement is EngineeringSection)
					return (targetElement as EngineeringSection).Modules.GetElement(position);
				if (targetElement is EngineeringMainBusbar)
					return (targetElement as EngineeringMainBusbar).Modules.GetElement(position);
				if (targetElement is EngineeringDistributionBoard)
					return (targetElement as EngineeringDistributionBoard).Modules.GetElement(position);
			}
			
			if (element is EngineeringSection)
			{
				if (targetElement is EngineeringMainBusbar)
					return (targetElement as EngineeringMainBusbar).Sections.GetElement(position);
				if (targetElement is EngineeringDistributionBoard)
					return (targetElement as EngineeringDistributionBoard).Sections.GetElement(position);
			}
			if ((element is EngineeringMainBusbar) && (targetElement is EngineeringDistributionBoard))
				return (targetElement as EngineeringDistributionBoard).MainBusbars.GetElement(position);
			if ((element is EngineeringDistributionBoard) && (targetElement is EngineeringProject))
				return (targetElement as EngineeringProject).DistributionBoards.GetElement(position);
			return null;
		}

		public ElementManager()
		{
		}
	}
}
