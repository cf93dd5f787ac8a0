/*
 * Names the capture mode for recording: a still snapshot or video. Unknown comes first with value
 * 0, so a field that was never assigned reads as Unknown rather than either real mode.
 */
using Android.Content;
using Android.Support.V4.Hardware.Display;
using Android.Content.PM;
using Android.Views;
using Android.Opengl;
using Android.Runtime;
using Android.Media.Projection;
using Android.Util;
using Android.Support.V4.Content;
using Android.Support.V4.App;
using Android.Hardware.Display;
using Android;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Widget;
using Android.App;
using Android.Hardware;
using Android.Media;
using Java.IO;
using Java.Lang;
using Java.Nio;
using Java.Util;
using Java.Net;
using Java.Lang.Reflect;
using Javax.Microedition.Khronos.Egl;
using Javax.Microedition.Khronos.Opengles;

namespace SelreBex.RecordManagerXamarin
{
	public enum RecordingMode
	{
		Unknown,

		Snapshot,

		Video
    }
}
