/*
 * Pairs an untyped element object with its list of bounding areas, with no logic or defaults.
 */
using System;
using System.Collections.Generic;
using mitato.datastructures.contracts;

namespace mitato.datastructures
{
	public class MountingElement : IMountingElement
	{
		public System.Object Element { get; set; }
		public IList<IArea> MountingBounds { get; set; }

	}
}
