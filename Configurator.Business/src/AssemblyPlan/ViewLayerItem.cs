/*
 * Holds one named, described, visibility-flagged layer entry and fetches lists of such entries by
 * calling a static method that EngineeringSystemsManager resolves for an engineering element.
 * Items can only be built through Factory, because the constructor is private and runs a license
 * check first.
 */
namespace Configurator.Business.AssemblyPlan
{
	using System;

	[System.ComponentModel.LicenseProvider(typeof(enBrpmBbv7U5gw30f4.edqtHdpeSS3Us4b4wa))]
	public class ViewLayerItem
	{
		private string name = null;
		private string description = null;
		private bool visible = true;

		public static ViewLayerItem Factory(string name, string description, bool visible)
		{
			ViewLayerItem item = new ViewLayerItem();

			item.Name = name;
			item.Description = description;
			item.Visible = visible;

			return item;
		}

		/// <summary>
		/// Private so that Factory is the only way in; LicenseManager.Validate throws when the type
		/// has no valid license, which makes Factory throw as well.
		/// </summary>
		private ViewLayerItem()
		{
			System.ComponentModel.LicenseManager.Validate(typeof(ViewLayerItem));
			eD5d9lVdeWGLvIEgrL.eZxxRt2FfSPJ0QYxNb.SLV0fFIsptsZtjvFft17();
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public string Description
		{
			get { return description; }
			set { description = value; }
		}

		public bool Visible
		{
			get { return visible; }
			set { visible = value; }
		}

		/// <summary>
		/// Falls back to Name when Description is null or empty, so Name "A" with Description ""
		/// displays "A".
		/// </summary>
		public override string ToString()
		{
			if (string.IsNullOrEmpty(Description))
				return this.Name;
			return this.Description;
		}

		/// <summary>
		/// Returns null when no method is resolved, when the invoked method throws, or when its
		/// result is not a List of ViewLayerItem; a null directionItem is passed as an empty
		/// direction string.
		/// </summary>
		public static System.Collections.Generic.List<ViewLayerItem> GetViewLayerItemList(EngineeringElement element, ViewDirectionItem directionItem)
		{
			System.Reflection.MethodInfo method = EngineeringSystemsManager.GetPictureServicesMethodInfo(element, enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(62254));

			if (method == null)
				return null;

			string direction = string.Empty;

			if (directionItem != null)
				direction = directionItem.Name;

			object[] methodArgs = { direction };
			System.Collections.Generic.List<ViewLayerItem> result = null;

			try
			{
				// The null target invokes the resolved method as static, and the cast sits inside
				// the try so a wrong result type also ends in the null return.
				result = (System.Collections.Generic.List<ViewLayerItem>) method.Invoke(null, methodArgs);
			}
			catch (Exception)
			{
				return null;
			}

			return result;
		}

	}
}
