using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using MatClass.Material;

namespace Configurator.Business
{
	/// <summary>
	/// Internal auxiliary class, represents partcollection.
	/// </summary>
	[LicenseProvider(typeof(AppLicenseProvider))]
	public class PartCollection : Hashtable
	{
		/// <summary>
		/// Throws a LicenseException from the constructor when no valid licence is found, so no
		/// collection can exist without one.
		/// </summary>
		public PartCollection()
		{
			LicenseManager.Validate(typeof(PartCollection));
		}

		/// <summary>
		/// Indexer: returns a part for a specific typereference.
		/// </summary>
		public IPart this[string typeReference]
		{
			get
			{
				if (typeReference == null) return null;
				// Keys are stored lower-case, so lookups ignore case; a null reference yields null
				// instead of throwing.
				typeReference = typeReference.ToLower();
				if (!this.Contains(typeReference)) return null;
				return (IPart)base[typeReference];
			}
		}

		/// <summary>
		/// Flag used to invalidate or validate parts.
		/// </summary>
		private bool valid;
		public bool Valid
		{
			get {return valid;}
			set {valid = value;}
		}

		/// <summary>
		/// Invalidate all parts.
		/// </summary>
		public void Invalidate()
		{
			this.Valid = false;
		}
		
		/// <summary>
		/// Check if collection contains a specific part.
		/// </summary>
        public bool ContainsPart(IPart part)
        {
            // Matches only the lower-cased type reference, so special-design parts, whose keys
            // also carry their type attributes, are not found here.
            string typeReference = part.TypeReference.ToLower();
            return this.Contains(typeReference);
        }

        public void Add(IPart part, bool summarize)
        {
            this.Add(part, summarize, string.Empty);
        }

		/// <summary>
		/// Add a part.
		/// For the PartCollection class the add function is overloaded in order to be able
		/// to add with the option 'Summarize'. In this case the summarize parameter is set on true.
		/// Otherwise, a seperate part will be added for each room.
		/// </summary>
        public void Add(IPart part, bool summarize, string description)
        {
            // Parts without a type reference are silently dropped.
            if (part.TypeReference == null) return;
			string typeReference = part.TypeReference.ToLower();
            if (part.IsSpecialDesign)
            {
                // Special-design parts are keyed by reference plus attributes, so the same type
                // with different attributes stays separate.
                typeReference += part.TypeAttributes;
                if (Contains(typeReference))
                {
                    if (summarize)
                    {
                        IPart containedPart = (IPart)base[typeReference];
                        // Incoming placement numbers are shifted past the existing quantity; e.g.
                        // 3 held plus 2 added gives placements 4 and 5.
                        int offset = containedPart.Quantity;
                        containedPart.Quantity += part.Quantity;
                        containedPart.CopperWeight += part.CopperWeight;
                        foreach (PartPlacement placement in part.Placements)
                        {
                            placement.PartNo += offset;
                            containedPart.Placements.Add(placement);
                        }
                        return;
                    }
                }
                // Without summarize a duplicate key makes Hashtable.Add throw an
                // ArgumentException.
                Add(typeReference, part);
                return;
            }

            if (this.ContainsPart(part))
            {
                if (summarize)
                {
                    IPart containedPart = (IPart)this[typeReference];
                    int offset = containedPart.Quantity;
                    containedPart.Quantity += part.Quantity;
                    containedPart.CopperWeight += part.CopperWeight;
                    // Bars are merged by bar count when the incoming part has one, otherwise by
                    // adding lengths.
                    if (containedPart is BarPart)
                        if ((part as BarPart).BarQuantity > 0)
                        {
                            // For bars the placement offset becomes the existing bar count, not
                            // the existing quantity as set above.
                            offset = (containedPart as BarPart).BarQuantity;
                            (containedPart as BarPart).BarQuantity = (containedPart as BarPart).BarQuantity + (part as BarPart).BarQuantity;
                        }
                        else (containedPart as BarPart).Length += (part as BarPart).Length;

                    foreach (PartPlacement placement in part.Placements)
                    {
                        // Placement objects are renumbered in place, so the incoming part's
                        // placements change too.
                        placement.PartNo += offset;
                        containedPart.Placements.Add(placement);
                    }
                    // The caller's description replaces the held one only when the two
                    // descriptions differ, ignoring case, and a non-empty one was given.
                    if (String.Compare(containedPart.Description, part.Description, true) != 0 && !string.IsNullOrEmpty(description))
                        containedPart.Description = description;
                    return;
                }
            }
            Add(typeReference, part);
		}

		/// <summary>
		/// Remove a part.
		/// </summary>
		public void Remove(IPart part)
		{
			// Uses the plain lower-cased reference, so special-design entries keyed with
			// attributes are not removed this way.
			this.Remove(part.TypeReference.ToLower());
		}

		/// <summary>
		/// Get the parts sorted by location which were created.
		/// </summary>
        public ArrayList GetSortedList()
        {
            ArrayList partList = new ArrayList();
            foreach (IPart part in this.Values)
                partList.Add(part);
            partList.Sort(new PartComparer());
            return partList;
        }

		/// <summary>
		/// Convert the PartCollection to an IPart[] array, list items are ordered by its location.
		/// </summary>
		public IPart[] ToPartArray()
		{
			// Sized from Count; the sorted list holds every value, so the array is filled exactly.
			IPart[] partArray = new IPart[this.Count];
			int i = 0;
            foreach (IPart part in this.GetSortedList())
            {
				partArray[i] = part;
				i++;
			}
			return partArray;
		}

		/// <summary>
		/// Add project properties to the standard parts.
		/// </summary>
		public void UpdateMaterial(MaterialList projectMaterialList, MaterialList materialList)
		{
			foreach (IPart part in this.Values)
				part.UpdateMaterial(projectMaterialList, materialList, null);
		}

		/// <summary>
		/// Update the delivery method for a specific part.
		/// </summary>
		public void UpdateDeliveryMethod(string typeReference, PartDeliveryMethod deliveryMethod)
		{
			IPart part = this[typeReference];
			if (part == null) return;
			part.DeliveryMethod = deliveryMethod;
		}

		public void UpdateSpecialDesign(string typeReference, SpecialDesignInfo specialDesignInfo, EngineeringElement element)
		{
			IPart part = this[typeReference];
			if (part == null) return;
			part.IsSpecialDesign = true;
			part.SpecialDesignInfo = specialDesignInfo;
            // Attributes set here only affect keys of later Add calls; the entry already stored
            // keeps its current key.
            part.TypeAttributes = element.EngineeringSystem.GetSpecialDesignTypeAttributes(element, part);
		}

		/// <summary>
		/// Adds the quantity specified for contained items that have the same 
		/// identification codes in both collections to the quantity specified
		/// for the appropriate item in the first collection.
		/// </summary>
		public void SumParts(PartCollection parts)
		{
			IPart lpPart;
			foreach (IPart part in parts.Values)
			{
				// The lookup uses the plain reference, so special-design entries keyed with
				// attributes are not found and may be added again.
				lpPart = this[part.TypeReference];
				if (lpPart == null)
				{
					lpPart = PartManager.Duplicate(part);
					// Added under the duplicate's own quantity, then the quantity is added again
					// below, so a new entry ends with double the quantity of the source part.
					this.Add(lpPart, true);
				}
				lpPart.Quantity += part.Quantity;
			}
		}

		/// <summary>
		/// Convert part collection to a string.
		/// </summary>
		public override string ToString()
		{
			string description = string.Empty;
			foreach(IPart part in this.Values)
			{
                // The comma goes only between entries; an empty collection gives an empty string.
                if (description != string.Empty) description += ", ";
				description += part.TypeReference;
			}
			return description;
		}
	}
}
