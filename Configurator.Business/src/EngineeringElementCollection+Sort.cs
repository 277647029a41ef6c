/*
 * Comparers that order engineering elements and element documents, mainly by their integer
 * Position, for the list sorts in the collection class.
 */
using System.Collections.Generic;
using System.Collections;
using DevExpress.Xpo;

namespace Configurator.Business
{
		public class EngineeringElementComparer : IComparer
		{
			public int Compare(object x, object y)
			{
				if ((x as EngineeringElement).Position == (y as EngineeringElement).Position) return 0;
				
				if((x as EngineeringElement).Position < (y as EngineeringElement).Position) return -1;
				
				return 1;
			}
		}
		
		/// <summary>
		/// When both Locations are 0, this orders by Position. Otherwise it orders by Location
		/// alone, so an element with Location 0 sorts ahead of one with Location 3, and two
		/// elements with equal nonzero Locations compare as equal whatever their Positions.
		/// </summary>
		public class EngineeringElementLocationComparer : IComparer
		{
			public int Compare(object x, object y)
			{
				if((x as EngineeringElement).Location == 0 && (y as EngineeringElement).Location == 0) {
					if ((x as EngineeringElement).Position == (y as EngineeringElement).Position) return 0;
					if((x as EngineeringElement).Position < (y as EngineeringElement).Position) return -1;
					return 1;
				}
				else {
					if ((x as EngineeringElement).Location == (y as EngineeringElement).Location) return 0;
					if((x as EngineeringElement).Location < (y as EngineeringElement).Location) return -1;
					return 1;
				}
			}
		}
	
		/// <summary>
		/// This is the generic, typed form of the Position ordering, so ElementDocument lists sort
		/// without casts.
		/// </summary>
		public class ElementDocumentComparer : IComparer<ElementDocument>
		{
			public int Compare(ElementDocument x, ElementDocument y)
			{
				if(x.Position == y.Position) return 0;
				if(x.Position < y.Position) return -1;
				return 1;
			}
		}
}
