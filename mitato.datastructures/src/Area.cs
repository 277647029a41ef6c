/*
 * Plain mutable data holder for an area: location, width, height, type, layer name and reference
 * point.
 */
using System;
using mitato.datastructures.contracts;

namespace mitato.datastructures
{
	public class Area: IArea 
	{
		public IPoint Location { get; set; }
		public Single Width { get; set; }
		public Single Height { get; set; }
		public AreaType AreaType { get; set; }
		public string Layer { get; set; }
		public IPoint ReferencePoint { get; set; }
	}

}
