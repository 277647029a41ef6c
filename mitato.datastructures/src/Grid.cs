/*
 * Mutable grid settings: on/off flags and separate X and Y snap increments, with no logic.
 */
using System;
using mitato.datastructures.contracts;

namespace mitato.datastructures
{
	public class Grid : IGrid
	{
		public bool Active { get; set; }
		public bool Deactivateable { get; set; }
		public Single SnapIncrementX { get; set; }
		public Single SnapIncrementY { get; set; }
	}
}
