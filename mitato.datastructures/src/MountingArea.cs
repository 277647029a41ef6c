/*
 * Mutable record that groups a named mounting region's areas, grid and direction as plain
 * auto-properties.
 */
using mitato.datastructures.contracts;
using System.Collections.Generic;

namespace mitato.datastructures
{
	public class MountingArea : IMountingArea
	{
		public string Name { get; set; }
		public object ParentElement { get; set; }

		public IArea Area { get; set; }
		public IArea AllocationArea { get; set; }
		public IArea SnapArea { get; set; }

        /// <summary>
        /// Starts out null, so callers must assign a list before adding exclusion areas.
        /// </summary>
        public IList<IArea> ExcludeAreas { get; set; }

		public IGrid Grid { get; set; }
		public MountingDirection MountingDirection { get; set; }

	}
}
