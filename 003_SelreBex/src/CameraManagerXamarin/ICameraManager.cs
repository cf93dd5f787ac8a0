/*
 * Abstract Java.Lang.Object base: subclasses implement ToggleCamera and may invoke DeviceChanged,
 * an action that callers assign.
 */
#region
using System;
using Android.Graphics;

#endregion


namespace SelreBex.CameraManagerXamarin
{
    public abstract class ICameraManager : Java.Lang.Object
    {
		public Action DeviceChanged;

		#region ICameraManager Methods

		public abstract void ToggleCamera();

		#endregion ICameraManager Methods
	}
}
