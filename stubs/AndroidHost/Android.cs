/*
 * Stand-in for the Android classes Bitmap and AsyncTask that the palette binding passes and
 * returns; it is not the Android runtime.
 */
using System;

using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object {
		internal Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Pixels are ARGB ints, row by row.
		public static Bitmap CreateBitmap (int[] colors, int width, int height)
		{
			return new Bitmap (JNIEnv.ToHandle (new AndroidHost.JavaBitmap (colors, width, height)), JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Android.OS {
	[Register ("android/os/AsyncTask", DoNotGenerateAcw = true)]
	public class AsyncTask : Java.Lang.Object {
		protected AsyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
