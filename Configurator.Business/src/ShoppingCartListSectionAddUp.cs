/*
 * A cart list behavior that nests only some elements in a sub-item of their own: a main busbar, a
 * section, or an element whose SystemUnitName matches the Matimet constant ignoring case. Every
 * other element, projects included, adds its parts and bar parts to the passed item. The returned
 * item is the one that received the parts.
 */
using System;
using System.ComponentModel;

namespace Configurator.Business {
	/// <summary>
	/// Summary description for ShoppingCartListSectionAddUp.
	/// </summary>
	//CLASS***************************************************************************************************************
	[LicenseProvider (typeof (ConfiguratorLicenseProvider))]
	public class ShoppingCartListSectionAddUp : IShoppingCartListBehavior {
		#region Constructor
		//CONSTRUCTOR*********************
		public ShoppingCartListSectionAddUp() {
			Type type = typeof (ShoppingCartListSectionAddUp);
			LicenseManager.Validate (type);
		}
		#endregion
		#region IShoppingCartListBehavior Members

		public CartStructureItem AddStructureItem(CartStructureItem cartItem, EngineeringElement element)
		{
			CartStructureItem newItem = cartItem;

			// The project test controls the type test below as one nested condition, so a sub-item
			// is created only when both hold.
			if (!(element is EngineeringProject))

			if (element is EngineeringMainBusbar || element is EngineeringSection || String.Compare (element.SystemUnitName, Constants.EngineeringElement_Matimet, true) == 0) {
				newItem = cartItem.AddSubItem(element.Name,	element.Description);
				newItem.Element = element;
			}
	
			newItem.AddParts(element);
			newItem.AddBarParts(element);
	
			return newItem;
		}

		#endregion
	}
}
