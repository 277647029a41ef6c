using System;
using System.Collections;

namespace MitaTo.Designer.Services
{
	//  A FutureSelector holds the selection that is being built (the lasso preview) before it is
	//  committed into the designer's <see cref="Selector"/>.
	public class FutureSelector : SelectorBase
	{
		public FutureSelector ()
		{
		}

		public void Clear ()
		{
			ClearCore ();
		}

		public void Add (object toAdd)
		{
			AddCore (toAdd);
		}

		public void AddRange (ICollection toAdd)
		{
			AddRangeCore (toAdd);
		}

		public void Insert (int index, object toInsert)
		{
			InsertCore (index, toInsert);
		}
	}
}
