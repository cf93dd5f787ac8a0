/*
 * Offers a plain GPUImageFilter as the "Original" ImageFilter. It adds no shader of its own,
 * reports nothing tunable and a fixed 0 to 1 range, and stores Value without using it.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using GPUImage;

namespace SelreBex.GPUFilterManagerXamarin
{
    public class OriginalImageFilter : GPUImageFilter,ImageFilter
    {
        public GPUImageFilter Filter
        {
            get { return this; }
        }

        public bool HasTunableValue
        {
            get { return false; }
        }

        public float MaxValue
        {
            get { return 1; }
        }

        public float MinValue
        {
            get { return 0; }
        }

        public string Name
        {
            get { return "Original"; }
        }

        public float Value { get; set; }
    }
}
