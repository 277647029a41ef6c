/*
 * A cart list behavior that never creates a sub-item. AddStructureItem sums the element's parts
 * and then its bar parts into the given cart item, and returns that same item as the target for
 * the element.
 */
using System;
using System.ComponentModel;

namespace Configurator.Business {
	/// <summary>
	/// Summary description for ShoppingCartListAddUp.
	/// </summary>
	//CLASS***************************************************************************************************************
	[LicenseProvider (typeof (ConfiguratorLicenseProvider))]
	public class ShoppingCartListAddUp : IShoppingCartListBehavior {
		#region Constructor
		//CONSTRUCTOR*********************
		public ShoppingCartListAddUp() {
			Type type = typeof (ShoppingCartListAddUp);
			LicenseManager.Validate (type);
		}
		#endregion

		#region IShoppingCartListBehavior Members

		public CartStructureItem AddStructureItem(CartStructureItem cartItem, EngineeringElement element)
		{
			cartItem.SumParts(element);
			cartItem.SumBarParts(element);
		
			return cartItem;
		}

		#endregion
	}
}
