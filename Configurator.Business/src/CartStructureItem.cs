/*
 * Represents one node of the cart tree. It copies the parts of an engineering element into its own
 * collections, either one entry per part or merged by type reference. Later it totals quantities,
 * prices, weights, metal surcharges and power loss for itself and its children. Filtering consults
 * the owning CartStructure's list categories, and separately delivered parts go into the
 * structure's separate-delivery item instead of this node. Parts that name sum levels are copied
 * into the structure's buckets for ancestor elements, and each item pulls its own bucket back in
 * during UpdateItemSum, so the whole tree must be built before totals run.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

namespace Configurator.Business
{
	[LicenseProvider(typeof(ConfiguratorLicenseProvider))]
	public class CartStructureItem
	{
		/// <summary>
		/// Set by AddSubItem or by CartStructure.RootItem; the filtering and summing methods read
		/// it without checking for null.
		/// </summary>
		public CartStructure Structure;
		public CartStructureItem ParentStructureItem;

		/// <summary>
		/// Totals for this item and all its descendants, filled only by UpdateItemSum; they start
		/// at zero and are only ever added to.
		/// </summary>
		public decimal PriceSum;
		public int QuantitySum;
		public int OrderQuantitySum;
		public decimal CopperExtraChargeSum;
		public decimal AluminiumExtraChargeSum;
		public decimal SilverExtraChargeSum;
		public float CopperWeightSum;
		public float AluminiumWeightSum;
		public float WeightSum;
		public float PowerLossSum;

		public CartStructureItem()
		{
			// Validation throws a LicenseException when no valid license is granted.
			LicenseManager.Validate(typeof(CartStructureItem));
		}
		
		public CartStructureItem(string name, string description)
		{
			LicenseManager.Validate(typeof(CartStructureItem));
			this.name = name;
			this.description = description;
		}
		
		#region Items
		private ArrayList items = null;
		/// <summary>
		/// Child items in insertion order; Items, Parts, UserParts and BarParts are each created
		/// empty on first read.
		/// </summary>
		public ArrayList Items
		{
			get 
			{
				if (items == null) items = new ArrayList();
				return items;
			}
			set {items = value;}
		}
		#endregion
		
		#region Parts
		private PartCollection parts;
		public PartCollection Parts
		{
			get 
			{
				if (this.parts == null) parts = new PartCollection();
				return parts;
			}
			set {this.parts = value;}
		}
		#endregion

		#region UserParts
		private PartCollection userParts;
		public PartCollection UserParts
		{
			get 
			{
				if (this.userParts == null) userParts = new PartCollection();
				return userParts;
			}
			set {this.userParts = value;}
		}
		#endregion
		
		#region AddParts
		/// <summary>
		/// Copies each listable part as its own entry. A part is dropped when it is replaced, in a
		/// deselected category, or of zero quantity. System parts are also dropped for a zero list
		/// price while HideMaterialWithoutPrice is on. Only kept parts advance the position, so
		/// parts A, B (deselected) and C get positions 10 and 20.
		/// </summary>
		public void AddParts(EngineeringElement element)
		{
			int pos = 0;
			ArrayList partList = element.Parts.GetSortedList();
			foreach (IPart part in partList)
			{
				if (part.IsReplaced) continue;
				if (SkipPart(part)) continue;
				if (part.Quantity == 0) continue;
				if (part.ListPrice == 0 && this.Structure.HideMaterialWithoutPrice) continue;
				
				pos += 10;
				// Separately delivered parts go into the shared separate-delivery item, but they
				// still register their sum levels from this item's element.
				if (part.DeliveryMethod == PartDeliveryMethod.Separate)
					AddPart(this.Structure.DeliveryMethodSeparateItem.Parts, part, pos, true);
				else
					AddPart(this.Parts, part, pos, true);
				this.AddSumLevelPart(part);
			}
			
			// User parts restart numbering at 10 and are not put into sum-level buckets.
			pos = 0;
			foreach (IPart part in element.UserParts)
			{
				if (part.IsReplaced) continue;
				if (SkipPart(part)) continue;
				if (part.Quantity == 0) continue;
				pos += 10;
				if (part.DeliveryMethod == PartDeliveryMethod.Separate)
					AddPart(this.Structure.DeliveryMethodSeparateItem.UserParts, part, pos, true);
				else
					AddPart(this.UserParts, part, pos, true);
			}
		}
		#endregion
		
		#region BarParts
		private PartCollection barParts;
		public PartCollection BarParts
		{
			get 
			{
				if (this.barParts == null) barParts = new PartCollection();
				return barParts;
			}
			set {this.barParts = value;}
		}
		#endregion
		
		#region AddBarParts
		/// <summary>
		/// Copies bar parts into BarParts, applying the same replaced, category and zero-quantity
		/// filters as AddParts but no price filter.
		/// </summary>
		public void AddBarParts(EngineeringElement element)
		{
			int pos = 0;
			ArrayList partList = element.GetBarPartList();
			foreach (IPart part in partList)
			{
				if (part.IsReplaced) continue;
				if (SkipPart(part)) continue;
				if (part.Quantity == 0) continue;
				pos += 10;
				bool DetailsCopper = Structure.DetailsCopper;
				if (DetailsCopper)
				{
					// Edits the part taken from the element's bar part list before AddPart
					// duplicates it. Summarize is passed as false in this mode.
					part.TypeReference += String.Format("  ({0})", pos);
					part.Description = String.Format("{0} ({1})", part.Description, part.FunctionGroup);
				}
				this.AddPart(this.BarParts, part, pos, !DetailsCopper);
				this.AddSumLevelPart(part);
			}
		}
		#endregion

		#region SumLevelParts
		/// <summary>
		/// Appends the copies collected for this item's element at positions 1010, 1020 and so on,
		/// after the regular entries, and flags each as a sum-level part. It returns when the
		/// element is null or has no bucket.
		/// </summary>
		public void AddSumLevelParts(EngineeringElement element)
		{
			if (element == null) return;
			if (!this.Structure.SumLevelParts.ContainsKey(element.Id)) return;
			int pos = 1000;
			List<IPart> sumLevelParts = this.Structure.SumLevelParts[element.Id];
			foreach (IPart part in sumLevelParts)
			{
				pos += 10;
				string description = part.Description;
				if (part is BarPart)
				{
					// For a bar part, the bar type replaces the type reference when bars are
					// counted, and the line shows the translated category description for this
					// element.
					if ((part as BarPart).BarQuantity > 0)
						part.TypeReference = (part as BarPart).BarType;
					string sumLevelDescritpion = PartManager.GetListCategoryDescription(element, part);
					description = Translator.Translate(sumLevelDescritpion);
				}
				IPart sumLevelPart = this.AddPart(this.Parts, part, pos, true, description);
				sumLevelPart.IsSumLevelPart = true;
			}
		}

		/// <summary>
		/// SumLevel holds one or more levels separated by colons. For each level that GetParent
		/// resolves to an ancestor, a copy with SumLevel cleared goes into that ancestor's bucket.
		/// For example, "A:B" with both ancestors found stores two copies; an unresolved level
		/// stores none.
		/// </summary>
		private void AddSumLevelPart(IPart part)
		{
			if (String.IsNullOrEmpty(part.SumLevel)) return;
			if (this.Element == null) return;
			string[] sumLevels = part.SumLevel.Split(':');
			EngineeringElement parentElement;
			IPart sumLevelPart;
			foreach (string sumLevel in sumLevels)
			{
				parentElement = this.Element.GetParent(sumLevel);
				if (parentElement != null)
				{
					if (!this.Structure.SumLevelParts.ContainsKey(parentElement.Id))
						this.Structure.SumLevelParts.Add(parentElement.Id, new List<IPart>());
					sumLevelPart = part.Duplicate();
					sumLevelPart.SumLevel = string.Empty;
					this.Structure.SumLevelParts[parentElement.Id].Add(sumLevelPart);
				}
			}
		}
		#endregion

		/// <summary>
		/// Registers the part's category before checking it, so each category seen is marked used
		/// and can exist in the list; returns true when that category is not selected.
		/// </summary>
		private bool SkipPart(IPart part)
		{
			this.Structure.AddListCategory(part);
			string listCategoryName = this.Structure.GetListCategoryName(part);
			bool selected = this.Structure.IsListCategorySelected(listCategoryName);
			return (! selected);
		}
		
		#region SumParts
		/// <summary>
		/// Merging counterpart of AddParts: parts with an equal TypeReference in the same target
		/// collection become one entry whose quantity is their total. System parts skip NoDelivery,
		/// replaced or deselected entries but keep zero quantities and have no price filter; user
		/// parts are filtered only by category.
		/// </summary>
		public void SumParts(EngineeringElement element)
		{
			int pos = 0;
			
			ArrayList partList = element.Parts.GetSortedList();
			foreach (IPart part in partList)
			{
				if (part.DeliveryMethod == PartDeliveryMethod.NoDelivery) continue;
				if (part.IsReplaced) continue;
				if (SkipPart(part)) continue;
				pos += 10;
				if (part.DeliveryMethod == PartDeliveryMethod.Separate)
					this.SumPart(this.Structure.DeliveryMethodSeparateItem.Parts, part, pos);
				else
					this.SumPart(this.Parts, part, pos);
			}
			
			pos = 0;
			foreach (IPart part in element.UserParts)
			{
				if (SkipPart(part)) continue;
				pos += 10;
				if (part.DeliveryMethod == PartDeliveryMethod.Separate)
					this.SumPart(this.Structure.DeliveryMethodSeparateItem.UserParts, part, pos);
				else
					this.SumPart(this.UserParts, part, pos);
			}
		}
		#endregion
		
		#region SumBarParts
		/// <summary>
		/// Bar parts are merged into Parts, not BarParts, and are filtered only by category.
		/// </summary>
		public void SumBarParts(EngineeringElement element)
		{
			int pos = 0;
			
			ArrayList partList = element.GetBarPartList();
			foreach (IPart part in partList)
			{
				if (SkipPart(part)) continue;
				pos += 10;
				this.SumPart(this.Parts, part, pos);
			}
		}
		#endregion
		
		#region AddPart
		public IPart AddPart(PartCollection partCollection, IPart part, int position, bool summarize)
		{
			return AddPart(partCollection, part, position, summarize, string.Empty);
		}

		/// <summary>
		/// Adds a duplicate so that setting its position does not change the element's own part,
		/// and returns it so callers can flag it. User parts are marked as user-defined on the
		/// copy.
		/// </summary>
		public IPart AddPart(PartCollection partCollection, IPart part, int position, bool summarize, string description)
		{
			if (part.TypeAttributes != string.Empty) this.Structure.HasTypeAttributes = true;
			IPart newPart = part.Duplicate();
			newPart.Position = position;
			if (part is UserPart) newPart.IsUserDefined = true;
			partCollection.Add(newPart, summarize, description);
			return newPart;
		}
		#endregion

		#region SumPart
		private void SumPart(PartCollection partCollection, IPart part, int position)
		{
			// When an entry already exists, only its Quantity grows: parts X with quantities 2 and
			// 3 give one X entry of quantity 5 at the first part's position.
			IPart mainPart = partCollection[part.TypeReference];
			if (mainPart == null)
			{
				this.AddPart(partCollection, part, position, true);
				return;
			}
			mainPart.Quantity += part.Quantity;
		}
		#endregion

		#region UpdateItemSum
		/// <summary>
		/// Post-order totalling: it sums this item's own parts, appends its sum-level lines, then
		/// recurses into each child and adds that child's totals. The sum-level lines are appended
		/// after the own parts are summed, so they are not counted. A second call on the same tree
		/// adds everything again and appends the sum-level lines again.
		/// </summary>
		public void UpdateItemSum()
		{
			foreach (IPart part in this.Parts.GetSortedList())
				this.AddPartSums(part);
			foreach (IPart part in this.UserParts.GetSortedList())
				this.AddPartSums(part);
			this.AddSumLevelParts(this.Element);
			foreach (CartStructureItem item in this.Items)
			{
				item.UpdateItemSum();
				QuantitySum += item.QuantitySum;
				OrderQuantitySum += item.OrderQuantitySum;
				PriceSum += item.PriceSum;
				CopperWeightSum += item.CopperWeightSum;
				CopperExtraChargeSum += item.CopperExtraChargeSum;
				AluminiumWeightSum += item.AluminiumWeightSum;
				AluminiumExtraChargeSum += item.AluminiumExtraChargeSum;
				SilverExtraChargeSum += item.SilverExtraChargeSum;
				WeightSum += item.WeightSum;
				PowerLossSum += item.PowerLossSum;
			}
		}

		/// <summary>
		/// Records the material of a delivered, unreplaced part whose price under the active basis
		/// is zero. Under a basis other than ListPrice or NetPrice, no price is compared and the
		/// material is recorded. Parts without material and materials already listed add nothing.
		/// </summary>
		private void CheckMaterialWithoutPrice(IPart part)
		{
			if (part.DeliveryMethod == PartDeliveryMethod.NoDelivery) return;
			if (part.IsReplaced) return;
			if (part is Part)
			{
				switch (this.Structure.SystemMaterialPriceBasis)
				{
					case CartStructurePriceBasis.ListPrice:
						if (part.ListPrice != 0) return;
						break;
					case CartStructurePriceBasis.NetPrice:
						if (part.NetPrice != 0) return;
						break;
				}
			}
			if (part is UserPart)
			{
				switch (this.Structure.UserMaterialPriceBasis)
				{
					case CartStructurePriceBasis.ListPrice:
						if (part.ListPrice != 0) return;
						break;
					case CartStructurePriceBasis.NetPrice:
						if (part.NetPrice != 0) return;
						break;
				}
			}
			if (part.PartMaterial == null) return;
			if (this.Structure.MaterialWithoutPriceList.Contains(part.PartMaterial)) return;
			this.Structure.MaterialWithoutPriceList.Add(part.PartMaterial);
		}

		/// <summary>
		/// Bar parts, replaced parts and NoDelivery parts add nothing. QuantitySum and
		/// OrderQuantitySum count even without a material; weights, surcharges and power loss need
		/// PartMaterial and scale with OrderQuantity, with copper weight taken from the part and
		/// aluminium and net weight from the material.
		/// </summary>
		private void AddPartSums(IPart part)
		{
			if (part is BarPart) return;
			if (part.IsReplaced) return;
			if (part.DeliveryMethod == PartDeliveryMethod.NoDelivery) return;
			QuantitySum += part.Quantity;
			OrderQuantitySum += part.OrderQuantity;
			if (part is Part)
			{
				if (Part.HasSingleParts(part) && this.Structure.ConsiderSingleParts)
				{
					// CheckSingleParts runs against this item's element before the single-part
					// sums are read.
					EngineeringProject.CheckSingleParts(this.Element, part);
					switch (this.Structure.SystemMaterialPriceBasis)
					{
						case CartStructurePriceBasis.ListPrice:
							PriceSum += part.SinglePartsListPriceSum;
							break;
						case CartStructurePriceBasis.NetPrice:
							PriceSum += part.SinglePartsNetPriceSum;
							break;
					}
				}
				else
				{
					switch (this.Structure.SystemMaterialPriceBasis)
					{
						case CartStructurePriceBasis.ListPrice:
							PriceSum += part.ListPriceSum;
							break;
						case CartStructurePriceBasis.NetPrice:
							PriceSum += part.NetPriceSum;
							break;
					}
				}
			}
			if (part is UserPart)
			{
				switch (this.Structure.UserMaterialPriceBasis)
				{
					case CartStructurePriceBasis.ListPrice:
						PriceSum += part.ListPriceSum;
						break;
					case CartStructurePriceBasis.NetPrice:
						PriceSum += part.NetPriceSum;
						break;
				}
			}
			this.CheckMaterialWithoutPrice(part);
			if (part.PartMaterial == null) return;
			CopperWeightSum += part.OrderQuantity * part.CopperWeight;
			CopperExtraChargeSum += part.OrderQuantity * part.CopperExtraCharge;
			AluminiumWeightSum += part.OrderQuantity * part.PartMaterial.AluminiumWeight;
			AluminiumExtraChargeSum += part.OrderQuantity * part.AluminiumExtraCharge;
			SilverExtraChargeSum += part.OrderQuantity * part.SilverExtraCharge;
			WeightSum += part.OrderQuantity * part.PartMaterial.NetWeight;
			// Negative power loss is added without the simultaneity factor: OrderQuantity 4 and
			// loss -1.5 give -6, while loss 2.5 with factor 0.8 gives 4 × 2.5 × 0.8 = 8.
			if (part.PartMaterial.PowerLoss < 0f)
			{
				PowerLossSum += part.OrderQuantity * part.PartMaterial.PowerLoss;
				return;
			}
			PowerLossSum += part.OrderQuantity * part.PartMaterial.PowerLoss * this.Structure.SimultaneityFactor;
		}
		#endregion

		#region IsDeliveryMethodSeparateItem
		private bool isDeliveryMethodSeparateItem;
		public bool IsDeliveryMethodSeparateItem
		{
			get {return isDeliveryMethodSeparateItem;}
			set {isDeliveryMethodSeparateItem = value;}
		}
		#endregion

		#region GetLevelCount
		public int GetLevelCount()
		{
			return GetLevelCount(1);
		}

		/// <summary>
		/// Counts this item as the given level and returns the deepest level below it; a leaf
		/// returns its own level, and an item with one child that has one child returns level + 2.
		/// </summary>
		public int GetLevelCount(int level)
		{
			if (this.Items.Count == 0) return level;
			int maxLevel = level;
			int count;
			foreach (CartStructureItem item in this.Items)
			{
				count = item.GetLevelCount(level + 1);
				if (maxLevel < count) maxLevel = count;
			}
			return maxLevel;
		}
		#endregion

		#region Name
		private string name;
		public string Name
		{
			get {return name;}
			set {name = value;}
		}
		#endregion

		#region Description
		private string description;
		public string Description
		{
			get {return description;}
			set {description = value;}
		}
		#endregion

		#region ItemDesignation
		public string ItemDesignation
		{
			// Items made through AddSubItem, such as the separate-delivery item, have no Element
			// until one is set, and so show empty strings here.
			get
			{
				if (this.Element == null) return string.Empty;
				return this.Element.ItemDesignation;
			}
		}
		#endregion

		#region LocationDescription
		public string LocationDescription
		{
			get
			{
				if (this.Element == null) return string.Empty;
				return this.Element.LocationDescription;
			}
		}
		#endregion

		#region Element
		private EngineeringElement element;
		public EngineeringElement Element
		{
			get {return element;}
			set {element = value;}
		}
		#endregion

		#region AddSubItem
		/// <summary>
		/// The child shares this item's Structure, points back to this item as its parent, and is
		/// appended after any existing children.
		/// </summary>
		public CartStructureItem AddSubItem(string name, string description)
		{
			CartStructureItem item = new CartStructureItem();
			item.Name = name;
			item.Description = description;
			item.ParentStructureItem = this;
			item.Structure = this.Structure;
			this.Items.Add(item);
			return item;
		}
		#endregion

		#region MetalExtraChargeSum
		public decimal MetalExtraChargeSum
		{
			// Meaningful only after UpdateItemSum has filled the three surcharge totals.
			get {return CopperExtraChargeSum + AluminiumExtraChargeSum + SilverExtraChargeSum;}
		}
		#endregion
	}
}
