/*
 * Works out where an element's picture is mounted inside its owner's picture, using one shared
 * positioner instance. SetMountingPosition clears IsMounted, refreshes the picture, and passes the
 * element's mounting element and the owner's mounting and exclude areas to the positioner. The
 * result comes back through the out_Position callback, which stores coordinates relative to the
 * chosen area, the area's name, and IsMounted = true.
 */
using System;
using System.Collections.Generic;
using mitato.positioner;
using mitato.positioner.contracts;
using mitato.datastructures.contracts;
using Configurator.Business.AssemblyPlan;

namespace Configurator.Business {
	public static class MountingManager {

		private static IPositioner positioner; 
		/// <summary>
		/// The positioner is created on first access, and the callback is attached at that moment,
		/// so it is subscribed exactly once.
		/// </summary>
		public static IPositioner Positioner {
			get {
				if(positioner == null) {
					positioner = new mitato.positioner.Positioner();
					positioner.out_Position += new Action<IPoint, IMountingElement, IMountingArea>(positioner_out_Position);
				}

				return positioner;
			}
		}

		/// <summary>
		/// A true result only means the data was handed to the positioner. Whether the element ends
		/// up mounted depends on the callback setting IsMounted, which was cleared first.
		/// </summary>
		public static bool SetMountingPosition(EngineeringElement element, EngineeringElement ownerElement) {
			if(element == null) return false;

			element.IsMounted = false;

			if(element.IsSystem("AG300")) return false;

			if(LicenseManager.Instance.IsDralarelUndJohn) return false;

			if(ownerElement.Picture == null) return false;
			if(element.Picture == null) return false;

			try {
				element.Picture.UpdateProperties();
				element.Picture.UpdatePicture();
				PictureViewContext.OnUpdateView(element, new EventArgs());

				// Only module and component units are positioned, and any other kind falls through
				// to false.
				if(element.SystemUnit.KindOfType == SystemUnitKindOfType.Module ||
					element.SystemUnit.KindOfType == SystemUnitKindOfType.Component) {

						IMountingElement mountingElement = element.Picture.GetMountingElement();
						List<IMountingArea> mountingAreas = ownerElement.Picture.GetMountingAreas(element);
						List<IArea> excludeAreas = ownerElement.Picture.GetExcludeAreas(element);

						if(mountingAreas != null) {
							Positioner.in_MountingData(mountingElement, mountingAreas, excludeAreas);
							return true;
						}
				}
			}
			catch(Exception) {}
			
			// This is reached for other kinds of unit, for a null area list, or after an exception
			// has been swallowed by the catch above.
			return false;
		}

		private static void positioner_out_Position(IPoint point, IMountingElement MountingElement, IMountingArea MountingArea) {

			AssemblyPlan.EngineeringElementPicture picture = MountingElement.Element as EngineeringElementPicture;
			if(picture == null) return;
			if(picture.EngineeringElement == null) return;

			if(point == null) return;
			if(MountingElement.Element == null) return;
			
			// The absolute point is turned into an offset from the area's origin. For example,
			// point (150, 80) in an area at (100, 50) stores (50, 30).
			float x = point.X - MountingArea.Area.Location.X;
			float y = point.Y - MountingArea.Area.Location.Y;

			picture.EngineeringElement.MountingPositionX = x;
			picture.EngineeringElement.MountingPositionY = y;

			picture.EngineeringElement.MountingAreaName = MountingArea.Name;

			picture.EngineeringElement.IsMounted = true;
		}
	}
}
