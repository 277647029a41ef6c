/*
 * A cart list behavior that gives every element except a project its own sub-item, named and
 * described after the element and linked to it, and adds the element's parts and bar parts there.
 * A project's parts go into the passed item itself. The returned item is always the one that
 * received the parts.
 */
using System;
using System.ComponentModel;

namespace Configurator.Business {
	/// <summary>
	/// Summary description for ShoppingCartListItemized.
	/// </summary>
	//CLASS***************************************************************************************************************
	[LicenseProvider (typeof (ConfiguratorLicenseProvider))]
	public class ShoppingCartListItemized : IShoppingCartListBehavior {
		#region Constructor
		//CONSTRUCTOR*********************
		public ShoppingCartListItemized() {
			Type type = typeof (ShoppingCartListItemized);
			LicenseManager.Validate (type);
		}
		#endregion
		#region IShoppingCartListBehavior Members

		public CartStructureItem AddStructureItem(CartStructureItem cartItem, EngineeringElement element)
		{
			CartStructureItem newItem = cartItem;

			// A project is not given a sub-item of its own.
			if (!(element is EngineeringProject))
			{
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
