/*
 * Has the same steps as ShoppingCartListAddUp: AddStructureItem calls SumParts and SumBarParts for
 * the element on the passed cart item. It returns that item as the target, so no sub-item is ever
 * created.
 */
using System;
using System.ComponentModel;

namespace Configurator.Business {
	/// <summary>
	/// Summary description for ShoppingCartListPriorityAddUp.
	/// </summary>
	//CLASS***************************************************************************************************************
	[LicenseProvider (typeof (ConfiguratorLicenseProvider))]
	public class ShoppingCartListPriorityAddUp : IShoppingCartListBehavior {
		#region Constructor
		//CONSTRUCTOR*********************
		public ShoppingCartListPriorityAddUp() {
			Type type = typeof (ShoppingCartListPriorityAddUp);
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
