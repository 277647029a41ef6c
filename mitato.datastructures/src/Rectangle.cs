/*
 * Mutable rectangle whose location is created lazily.
 */
using System;
using mitato.datastructures.contracts;

namespace mitato.datastructures
{
	public class Rectangle : IRectangle
	{
		internal IPoint _location;
		/// <summary>
		/// The getter never returns null, because a null location is replaced by a new Point when
		/// it is read.
		/// </summary>
		public IPoint Location { get { return _location ?? ( _location = new Point() ); } set { _location = value; } }
		public Single Width { get; set; }
		public Single Height { get; set; }
	}
}
