/*
 * Works out which edits an Element may receive. The public constructor starts from All and walks
 * up the chain of parent Groups. It switches to None as soon as one of them has a non-identity
 * rotation, scaling or shear whose reference type is not Custom. The five properties then report
 * the chosen flags.
 */
using System;
using Belvefen.Drawing;

namespace MitaTo.Designer
{
	//  AllowedOperations describes which manipulations may be applied to an Element.
	public struct AllowedOperations
	{
		public AllowedOperations (Element toInspect)
		{
			// A struct constructor must assign every field before returning, so a null Element
			// yields All.
			this = All;
			if (toInspect == null)
				return;
			//  A rotated, scaled or sheared ancestor Group forbids every operation.
			for (Group group = toInspect.Parent as Group; group != null; group = group.Parent as Group)
			{
				Transformation transformation = group.Transformation;
				TransformationReference reference = group.TransformationReference;
				// An identity transformation or one with a Custom reference is passed over, and
				// the walk continues to the next Group up.
				if (!transformation.IsIdentity && reference.Type != TransformationReferenceType.Custom && (transformation.IsRotated || transformation.IsScaled || transformation.IsSheared))
				{
					this = None;
					return;
				}
			}
		}

		private AllowedOperations (bool movement, bool horizontalSizing, bool verticalSizing, bool rotation, bool shearing)
		{
			this.movement = movement;
			this.horizontalSizing = horizontalSizing;
			this.verticalSizing = verticalSizing;
			this.rotation = rotation;
			this.shearing = shearing;
		}

		public bool Movement
		{
			get
			{
				return movement;
			}
		}

		public bool HorizontalSizing
		{
			get
			{
				return horizontalSizing;
			}
		}

		public bool VerticalSizing
		{
			get
			{
				return verticalSizing;
			}
		}

		public bool Rotation
		{
			get
			{
				return rotation;
			}
		}

		public bool Shearing
		{
			get
			{
				return shearing;
			}
		}

		/// <summary>
		/// All is the starting value for every inspected Element, and None replaces it when a
		/// blocking ancestor is found.
		/// </summary>
		public static readonly AllowedOperations All = new AllowedOperations (true, true, true, true, true);
		public static readonly AllowedOperations None = new AllowedOperations (false, false, false, false, false);

		private bool movement;
		private bool horizontalSizing;
		private bool verticalSizing;
		private bool rotation;
		private bool shearing;
	}
}
