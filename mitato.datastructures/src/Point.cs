/*
 * Mutable single-precision X/Y coordinate pair with no logic.
 */
using System;
using mitato.datastructures.contracts;

namespace mitato.datastructures
{
	public class Point : IPoint
	{
		public Single X { get; set; }
		public Single Y { get; set; }
	}
}
