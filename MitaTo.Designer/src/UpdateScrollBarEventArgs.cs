/*
 * Carries a scroll bar's state in float content units and maps it onto a fixed integer scale from
 * 0 to IntegerRange for a WinForms ScrollBar. Init fills in the values, and UpdateScrollBar copies
 * the integer forms onto a bar and reports whether scrolling is possible.
 */
using System;
using System.Windows.Forms;

namespace MitaTo.Designer
{
	/// <summary>
	/// Summary description for UpdateScrollBarEventArgs.
	/// </summary>
	public sealed class UpdateScrollBarEventArgs : EventArgs
	{
		public const int IntegerRange = 1073741823;

		private Orientation orientation;
		private float minimum;
		private float maximum;
		private float largeChange;
		private float current;

		public UpdateScrollBarEventArgs()
		{
		}

		internal void Init(Orientation orientation, float minimum, float maximum, float largeChange, float current)
		{
			this.orientation = orientation;
			this.minimum = minimum;
			this.maximum = maximum;
			this.largeChange = largeChange;
			this.current = current;
		}



		public Orientation Orientation 
		{
			get {return this.orientation;}
		}

		public float Minimum 
		{
			get {return this.minimum;}
		}

		public int MinimumInteger 
		{
			get {return 0;}
		}
		public float Maximum 
		{
			get {return this.maximum;}
		}

		public int MaximumInteger 
		{
			get {return IntegerRange;}
		}

		public float LargeChange 
		{
			get {return this.largeChange;}
		}

		public int LargeChangeInteger 
		{
			get 
			{
				float range = this.maximum - this.minimum;
				// When the visible page covers the whole range, the thumb spans the full scale.
				// For example, min 0, max 1000 and large change 250 give ceiling(0.25 ×
				// IntegerRange) = 268435456.
				if (range == 0f || range <= this.largeChange)
					return IntegerRange;

				return (int)Math.Ceiling(this.largeChange / range * IntegerRange);
			}
		}

		public float SmallChange 
		{
			get {return this.largeChange / 100f;}
		}

		public int SmallChangeInteger 
		{
			// One hundredth of the large change, matching SmallChange.
			get {return this.LargeChangeInteger / 100;}
		}

		public float Current 
		{
			get {return this.current;}
		}

		public int CurrentInteger 
		{
			get 
			{
				float range = this.maximum - this.minimum;
				if (range == 0f || range <= this.largeChange)
					return 0;

				// For example, min 0, max 1000 and current 500 map to about half of IntegerRange,
				// and results outside the scale are clamped to 0 through IntegerRange.
				float val = (this.current - this.minimum) / range * IntegerRange;
				if (val >= IntegerRange)
					return IntegerRange;
				return (int)(val < 0f ? 0f : val);
			}
		}

		public bool UpdateScrollBar(ScrollBar bar)
		{
			bar.Minimum = this.MinimumInteger;
			bar.Maximum = this.MaximumInteger;
			bar.LargeChange = this.LargeChangeInteger;
			bar.SmallChange = this.SmallChangeInteger;
			bar.Value = this.CurrentInteger;

			bool isUseful = (this.maximum - this.minimum) > this.largeChange;
			return isUseful;
		}
	}
}
