/*
 * Holds what a hit test found: an element, an adornment, or nothing. Each constructor sets one
 * field and leaves the other null, and Empty, like any default value, has both null. Equality
 * compares both references, and the hash XORs the hashes of whichever are set.
 */
namespace Belvefen.Designer 
{
	using Belvefen.Designer.Adornments;
	using Belvefen.Drawing;

	/// <summary>
	/// Describes the result of a hit detection query.
	/// </summary>
	public struct SurfaceHitResult
    {
        /// <summary>
        /// Empty can be checked for if you want to check the validity of the struct
        /// </summary>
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
            get { return this.element; }
        }

        public Adornment Adornment
        {
            get { return this.adornment; }
        }

        /// <summary>
        /// Non-SurfaceHitResult objects, null included, are unequal; otherwise the comparison
        /// defers to ==.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (! (obj is SurfaceHitResult))
                return false;
            SurfaceHitResult other = (SurfaceHitResult) obj;
            return other == this;
        }

        public override int GetHashCode()
        {
            // Empty hashes to 0; results equal under == hold the same references, so their hashes
            // match.
            int hashCode = 0;
            if (this.element != null)
                hashCode = this.element.GetHashCode();
            if (this.adornment != null) 
                hashCode ^= this.adornment.GetHashCode();
            return hashCode;
        }

        public static bool operator ==(SurfaceHitResult result1, SurfaceHitResult result2)
        {
            return result1.adornment == result2.adornment &&
                result1.element == result2.element;
        }

        public static bool operator !=(SurfaceHitResult result1, SurfaceHitResult result2)
        {
            // The exact negation of ==, true when either reference differs.
            return result1.adornment != result2.adornment ||
                result1.element != result2.element;
        }
	}
}
