/*
 * Value that describes what a hit test on the surface found: an element, an adornment, or nothing
 * (Empty, both null). Each constructor sets exactly one of the two. Equality compares both fields,
 * and the hash combines their hashes so that equal results hash alike.
 */
using Belvefen.Drawing;
using MitaTo.Designer.Adornments;

namespace MitaTo.Designer
{
	/// <summary>
	/// Summary description for SurfaceHitResult.
	/// </summary>
	public struct SurfaceHitResult
	{
		public static readonly SurfaceHitResult Empty = new SurfaceHitResult();
		
		private Element element;
		private Adornment adornment;

		public SurfaceHitResult(Element element)
		{
			this.element = element;
			this.adornment = null;
		}

		public SurfaceHitResult(Adornment adornment)
		{
			this.adornment = adornment;
			this.element = null;
		}

		public Element Element 
		{
			get {return element;}
		}

		public Adornment Adornment 
		{
			get {return adornment;}
		}

		public override bool Equals(object obj)
		{
			if (!(obj is SurfaceHitResult))
				return false;

			SurfaceHitResult that = (SurfaceHitResult)obj;
			// Uses the == operator below so that Equals and == agree.
			return (that == this);
		}
		
		public override int GetHashCode()
		{
			int hash = 0;

			if (this.element != null)
				hash = element.GetHashCode();
			if (this.adornment != null)
				hash ^= adornment.GetHashCode();

			// Empty hashes to 0.
			return hash;
		}

		public static bool operator ==(SurfaceHitResult result1, SurfaceHitResult result2)
		{
			return		result1.adornment == result2.adornment 
					&& 	result1.element == result2.element;
		}

		public static bool operator !=(SurfaceHitResult result1, SurfaceHitResult result2)
		{
			// Spelled out in full, but it is the exact negation of ==.
			return		result1.adornment != result2.adornment 
					||	result1.element != result2.element;
		}
	}
}
