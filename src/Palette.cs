/*
 * Lets managed code use a Java color palette object and its nested builder, swatch, filter and
 * listener types through JNI. Each managed getter or method looks up its Java method ID once and
 * caches it in a static field. It then calls the Java method on the wrapped Handle and turns the
 * result into a managed value or wrapper. Calls from Java come in through static n_ methods, which
 * find the managed object behind the Java reference and forward to IsAllowed or OnGenerated. The
 * listener implementor turns OnGenerated into an EventHandler call that carries the palette in
 * PaletteAsyncEventArgs.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Android.Runtime;

namespace Android.Support.V7.Graphics {
	// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.graphics']/class[@name='Palette']"
	[global::Android.Runtime.Register ("android/support/v7/graphics/Palette", DoNotGenerateAcw=true)]
	public sealed partial class Palette : global::Java.Lang.Object {
		/// <summary>
		/// Per-class cache slot for the Java class reference; `new` hides the inherited field of
		/// the same name so Palette keeps its own slot.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Finds the Java class on first access and stores it in java_class_handle, so every
		/// method-ID lookup below can pass class_ref without repeating the class search.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v7/graphics/Palette", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper binds; paired with
		/// ThresholdType, which names the managed type, here Palette since the class is sealed.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Palette); }
		}

		/// <summary>
		/// Constructor the runtime uses when it must wrap an existing Java Palette reference, for
		/// example from GetObject in the getters; transfer says whether the wrapper takes over the
		/// JNI reference or leaves it with the caller.
		/// </summary>
		internal Palette (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID for getDarkMutedSwatch, zero until DarkMutedSwatch is first read.
		/// </summary>
		static IntPtr id_getDarkMutedSwatch;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.graphics']/class[@name='Palette']/method[@name='getDarkMutedSwatch' and count(parameter)=0]"
		public global::Android.Support.V7.Graphics.Palette.Swatch DarkMutedSwatch {
			[Register ("getDarkMutedSwatch", "()Landroid/support/v7/graphics/Palette$Swatch;", "GetGetDarkMutedSwatchHandler")]
			get {
				// The ID is searched for only while the field is still zero, so later reads skip
				// the lookup; the signature string must match the Java method exactly or the
				// lookup fails.
				if (id_getDarkMutedSwatch == IntPtr.Zero)
					id_getDarkMutedSwatch = JNIEnv.GetMethodID (class_ref, "getDarkMutedSwatch", "()Landroid/support/v7/graphics/Palette$Swatch;");
				try {

					// CallObjectMethod returns a new local reference and TransferLocalRef hands it
					// to the wrapper, which then owns it; a null Java result comes back as null,
					// so a palette without this swatch yields null here.
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Graphics.Palette.Swatch> (JNIEnv.CallObjectMethod (Handle, id_getDarkMutedSwatch), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID for getDarkVibrantSwatch, filled on the first read of DarkVibrantSwatch in the
		/// same way.
		/// </summary>
		static IntPtr id_getDarkVibrantSwatch;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.graphics']/class[@name='Palette']/method[@name='getDarkVibrantSwatch' and count(parameter)=0]"
		public global::Android.Support.V7.Graphics.Palette.Swatch DarkVibrantSwatch {
			[Register ("getDarkVibrantSwatch", "()Landroid/support/v7/graphics/Palette$Swatch;", "GetGetDarkVibrantSwatchHandler")]
			get {
				if (id_getDarkVibrantSwatch == IntPtr.Zero)
					id_getDarkVibrantSwatch = JNIEnv.GetMethodID (class_ref, "getDarkVibrantSwatch", "()Landroid/support/v7/graphics/Palette$Swatch;");
				try {

					// Null when Java reports no dark vibrant swatch; ownership of the local
					// reference passes to the wrapper as above.
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Graphics.Palette.Swatch> (JNIEnv.CallObjectMethod (Handle, id_getDarkVibrantSwatch), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID for getLightMutedSwatch, filled lazily on first read.
		/// </summary>
		static IntPtr id_getLightMutedSwatch;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.graphics']/class[@name='Palette']/method[@name='getLightMutedSwatch' and count(parameter)=0]"
		public global::Android.Support.V7.Graphics.Palette.Swatch LightMutedSwatch {
			[Register ("getLightMutedSwatch", "()Landroid/support/v7/graphics/Palette$Swatch;", "GetGetLightMutedSwatchHandler")]
			get {
				if (id_getLightMutedSwatch == IntPtr.Zero)
					id_getLightMutedSwatch = JNIEnv.GetMethodID (class_ref, "getLightMutedSwatch", "()Landroid/support/v7/graphics/Palette$Swatch;");
				try {

					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Graphics.Palette.Swatch> (JNIEnv.CallObjectMethod (Handle, id_getLightMutedSwatch), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID for getLightVibrantSwatch, filled lazily on first read.
		/// </summary>
		static IntPtr id_getLightVibrantSwatch;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.graphics']/class[@name='Palette']/method[@name='getLightVibrantSwatch' and count(parameter)=0]"
		public global::Android.Support.V7.Graphics.Palette.Swatch LightVibrantSwatch {
			[Register ("getLightVibrantSwatch", "()Landroid/support/v7/graphics/Palette$Swatch;", "GetGetLightVibrantSwatchHandler")]
			get {
				if (id_getLightVibrantSwatch == IntPtr.Zero)
					id_getLightVibrantSwatch = JNIEnv.GetMethodID (class_ref, "getLightVibrantSwatch", "()Landroid/support/v7/graphics/Palette$Swatch;");
				try {

					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Graphics.Palette.Swatch> (JNIEnv.CallObjectMethod (Handle, id_getLightVibrantSwatch), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID for getMutedSwatch, filled lazily on first read.
		/// </summary>
		static IntPtr id_getMutedSwatch;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.graphics']/class[@name='Palette']/method[@name='getMutedSwatch' and count(parameter)=0]"
		public global::Android.Support.V7.Graphics.Palette.Swatch MutedSwatch {
			[Register ("getMutedSwatch", "()Landroid/support/v7/graphics/Palette$Swatch;", "GetGetMutedSwatchHandler")]
			get {
				if (id_getMutedSwatch == IntPtr.Zero)
					id_getMutedSwatch = JNIEnv.GetMethodID (class_ref, "getMutedSwatch", "()Landroid/support/v7/graphics/Palette$Swatch;");
				try {

					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Graphics.Palette.Swatch> (JNIEnv.CallObjectMethod (Handle, id_getMutedSwatch), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID for getSwatches; the Java signature returns a raw java.util.List, so the
		/// Swatch element type comes only from the generic argument below.
		/// </summary>
		static IntPtr id_getSwatches;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.graphics']/class[@name='Palette']/method[@name='getSwatches' and count(parameter)=0]"
		public global::System.Collections.Generic.IList<global::Android.Support.V7.Graphics.Palette.Swatch> Swatches {
			[Register ("getSwatches", "()Ljava/util/List;", "GetGetSwatchesHandler")]
			get {
				if (id_getSwatches == IntPtr.Zero)
					id_getSwatches = JNIEnv.GetMethodID (class_ref, "getSwatches", "()Ljava/util/List;");
				try {

					// FromJniHandle wraps the returned java.util.List as an IList of Swatch and
					// takes over its local reference; each element read is exposed as a Swatch
					// wrapper.
					return global::Android.Runtime.JavaList<global::Android.Support.V7.Graphics.Palette.Swatch>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getSwatches), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID for getTargets; as with getSwatches, the element type Target is fixed only by
		/// the managed generic argument.
		/// </summary>
		static IntPtr id_getTargets;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.graphics']/class[@name='Palette']/method[@name='getTargets' and count(parameter)=0]"
		public global::System.Collections.Generic.IList<global::Android.Support.V7.Graphics.Target> Targets {
			[Register ("getTargets", "()Ljava/util/List;", "GetGetTargetsHandler")]
			get {
				if (id_getTargets == IntPtr.Zero)
					id_getTargets = JNIEnv.GetMethodID (class_ref, "getTargets", "()Ljava/util/List;");
				try {

					return global::Android.Runtime.JavaList<global::Android.Support.V7.Graphics.Target>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getTargets), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID for getVibrantSwatch, filled lazily on first read.
		/// </summary>
		static IntPtr id_getVibrantSwatch;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.graphics']/class[@name='Palette']/method[@name='getVibrantSwatch' and count(parameter)=0]"
		public global::Android.Support.V7.Graphics.Palette.Swatch VibrantSwatch {
			[Register ("getVibrantSwatch", "()Landroid/support/v7/graphics/Palette$Swatch;", "GetGetVibrantSwatchHandler")]
			get {
				if (id_getVibrantSwatch == IntPtr.Zero)
					id_getVibrantSwatch = JNIEnv.GetMethodID (class_ref, "getVibrantSwatch", "()Landroid/support/v7/graphics/Palette$Swatch;");
				try {

					// Null when Java reports no vibrant swatch.
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Graphics.Palette.Swatch> (JNIEnv.CallObjectMethod (Handle, id_getVibrantSwatch), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		static IntPtr id_from_Landroid_graphics_Bitmap_;
		static IntPtr id_from_Ljava_util_List_;
		static IntPtr id_generate_Landroid_graphics_Bitmap_;
		static IntPtr id_generate_Landroid_graphics_Bitmap_I;
		static IntPtr id_generateAsync_Landroid_graphics_Bitmap_Landroid_support_v7_graphics_Palette_PaletteAsyncListener_;
		static IntPtr id_generateAsync_Landroid_graphics_Bitmap_ILandroid_support_v7_graphics_Palette_PaletteAsyncListener_;
		static IntPtr id_getColorForTarget_Landroid_support_v7_graphics_Target_I;
		static IntPtr id_getDarkMutedColor_I;
		static IntPtr id_getDarkVibrantColor_I;
		static IntPtr id_getLightMutedColor_I;
		static IntPtr id_getLightVibrantColor_I;
		static IntPtr id_getMutedColor_I;
		static IntPtr id_getSwatchForTarget_Landroid_support_v7_graphics_Target_;
		static IntPtr id_getVibrantColor_I;

		[Register ("from", "(Landroid/graphics/Bitmap;)Landroid/support/v7/graphics/Palette$Builder;", "")]
		public static global::Android.Support.V7.Graphics.Palette.Builder From (global::Android.Graphics.Bitmap bitmap)
		{
			if (id_from_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_from_Landroid_graphics_Bitmap_ = JNIEnv.GetStaticMethodID (class_ref, "from", "(Landroid/graphics/Bitmap;)Landroid/support/v7/graphics/Palette$Builder;");
			try {
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Graphics.Palette.Builder> (JNIEnv.CallStaticObjectMethod (class_ref, id_from_Landroid_graphics_Bitmap_, new JValue (bitmap)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("from", "(Ljava/util/List;)Landroid/support/v7/graphics/Palette;", "")]
		public static global::Android.Support.V7.Graphics.Palette From (global::System.Collections.Generic.IList<global::Android.Support.V7.Graphics.Palette.Swatch> swatches)
		{
			if (id_from_Ljava_util_List_ == IntPtr.Zero)
				id_from_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "from", "(Ljava/util/List;)Landroid/support/v7/graphics/Palette;");
			IntPtr native_swatches = global::Android.Runtime.JavaList<global::Android.Support.V7.Graphics.Palette.Swatch>.ToLocalJniHandle (swatches);
			try {
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Graphics.Palette> (JNIEnv.CallStaticObjectMethod (class_ref, id_from_Ljava_util_List_, new JValue (native_swatches)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_swatches);
			}
		}

		[Register ("generate", "(Landroid/graphics/Bitmap;)Landroid/support/v7/graphics/Palette;", "")]
		public static global::Android.Support.V7.Graphics.Palette Generate (global::Android.Graphics.Bitmap bitmap)
		{
			if (id_generate_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_generate_Landroid_graphics_Bitmap_ = JNIEnv.GetStaticMethodID (class_ref, "generate", "(Landroid/graphics/Bitmap;)Landroid/support/v7/graphics/Palette;");
			try {
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Graphics.Palette> (JNIEnv.CallStaticObjectMethod (class_ref, id_generate_Landroid_graphics_Bitmap_, new JValue (bitmap)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("generate", "(Landroid/graphics/Bitmap;I)Landroid/support/v7/graphics/Palette;", "")]
		public static global::Android.Support.V7.Graphics.Palette Generate (global::Android.Graphics.Bitmap bitmap, int numColors)
		{
			if (id_generate_Landroid_graphics_Bitmap_I == IntPtr.Zero)
				id_generate_Landroid_graphics_Bitmap_I = JNIEnv.GetStaticMethodID (class_ref, "generate", "(Landroid/graphics/Bitmap;I)Landroid/support/v7/graphics/Palette;");
			try {
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Graphics.Palette> (JNIEnv.CallStaticObjectMethod (class_ref, id_generate_Landroid_graphics_Bitmap_I, new JValue (bitmap), new JValue (numColors)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("generateAsync", "(Landroid/graphics/Bitmap;Landroid/support/v7/graphics/Palette$PaletteAsyncListener;)Landroid/os/AsyncTask;", "")]
		public static global::Android.OS.AsyncTask GenerateAsync (global::Android.Graphics.Bitmap bitmap, global::Android.Support.V7.Graphics.Palette.IPaletteAsyncListener listener)
		{
			if (id_generateAsync_Landroid_graphics_Bitmap_Landroid_support_v7_graphics_Palette_PaletteAsyncListener_ == IntPtr.Zero)
				id_generateAsync_Landroid_graphics_Bitmap_Landroid_support_v7_graphics_Palette_PaletteAsyncListener_ = JNIEnv.GetStaticMethodID (class_ref, "generateAsync", "(Landroid/graphics/Bitmap;Landroid/support/v7/graphics/Palette$PaletteAsyncListener;)Landroid/os/AsyncTask;");
			try {
				return global::Java.Lang.Object.GetObject<global::Android.OS.AsyncTask> (JNIEnv.CallStaticObjectMethod (class_ref, id_generateAsync_Landroid_graphics_Bitmap_Landroid_support_v7_graphics_Palette_PaletteAsyncListener_, new JValue (bitmap), new JValue (listener)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("generateAsync", "(Landroid/graphics/Bitmap;ILandroid/support/v7/graphics/Palette$PaletteAsyncListener;)Landroid/os/AsyncTask;", "")]
		public static global::Android.OS.AsyncTask GenerateAsync (global::Android.Graphics.Bitmap bitmap, int numColors, global::Android.Support.V7.Graphics.Palette.IPaletteAsyncListener listener)
		{
			if (id_generateAsync_Landroid_graphics_Bitmap_ILandroid_support_v7_graphics_Palette_PaletteAsyncListener_ == IntPtr.Zero)
				id_generateAsync_Landroid_graphics_Bitmap_ILandroid_support_v7_graphics_Palette_PaletteAsyncListener_ = JNIEnv.GetStaticMethodID (class_ref, "generateAsync", "(Landroid/graphics/Bitmap;ILandroid/support/v7/graphics/Palette$PaletteAsyncListener;)Landroid/os/AsyncTask;");
			try {
				return global::Java.Lang.Object.GetObject<global::Android.OS.AsyncTask> (JNIEnv.CallStaticObjectMethod (class_ref, id_generateAsync_Landroid_graphics_Bitmap_ILandroid_support_v7_graphics_Palette_PaletteAsyncListener_, new JValue (bitmap), new JValue (numColors), new JValue (listener)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("getColorForTarget", "(Landroid/support/v7/graphics/Target;I)I", "")]
		public int GetColorForTarget (global::Android.Support.V7.Graphics.Target target, int defaultColor)
		{
			if (id_getColorForTarget_Landroid_support_v7_graphics_Target_I == IntPtr.Zero)
				id_getColorForTarget_Landroid_support_v7_graphics_Target_I = JNIEnv.GetMethodID (class_ref, "getColorForTarget", "(Landroid/support/v7/graphics/Target;I)I");
			try {
				return JNIEnv.CallIntMethod (Handle, id_getColorForTarget_Landroid_support_v7_graphics_Target_I, new JValue (target), new JValue (defaultColor));
			} finally {
			}
		}

		[Register ("getDarkMutedColor", "(I)I", "")]
		public int GetDarkMutedColor (int defaultColor)
		{
			if (id_getDarkMutedColor_I == IntPtr.Zero)
				id_getDarkMutedColor_I = JNIEnv.GetMethodID (class_ref, "getDarkMutedColor", "(I)I");
			try {
				return JNIEnv.CallIntMethod (Handle, id_getDarkMutedColor_I, new JValue (defaultColor));
			} finally {
			}
		}

		[Register ("getDarkVibrantColor", "(I)I", "")]
		public int GetDarkVibrantColor (int defaultColor)
		{
			if (id_getDarkVibrantColor_I == IntPtr.Zero)
				id_getDarkVibrantColor_I = JNIEnv.GetMethodID (class_ref, "getDarkVibrantColor", "(I)I");
			try {
				return JNIEnv.CallIntMethod (Handle, id_getDarkVibrantColor_I, new JValue (defaultColor));
			} finally {
			}
		}

		[Register ("getLightMutedColor", "(I)I", "")]
		public int GetLightMutedColor (int defaultColor)
		{
			if (id_getLightMutedColor_I == IntPtr.Zero)
				id_getLightMutedColor_I = JNIEnv.GetMethodID (class_ref, "getLightMutedColor", "(I)I");
			try {
				return JNIEnv.CallIntMethod (Handle, id_getLightMutedColor_I, new JValue (defaultColor));
			} finally {
			}
		}

		[Register ("getLightVibrantColor", "(I)I", "")]
		public int GetLightVibrantColor (int defaultColor)
		{
			if (id_getLightVibrantColor_I == IntPtr.Zero)
				id_getLightVibrantColor_I = JNIEnv.GetMethodID (class_ref, "getLightVibrantColor", "(I)I");
			try {
				return JNIEnv.CallIntMethod (Handle, id_getLightVibrantColor_I, new JValue (defaultColor));
			} finally {
			}
		}

		[Register ("getMutedColor", "(I)I", "")]
		public int GetMutedColor (int defaultColor)
		{
			if (id_getMutedColor_I == IntPtr.Zero)
				id_getMutedColor_I = JNIEnv.GetMethodID (class_ref, "getMutedColor", "(I)I");
			try {
				return JNIEnv.CallIntMethod (Handle, id_getMutedColor_I, new JValue (defaultColor));
			} finally {
			}
		}

		[Register ("getSwatchForTarget", "(Landroid/support/v7/graphics/Target;)Landroid/support/v7/graphics/Palette$Swatch;", "")]
		public global::Android.Support.V7.Graphics.Palette.Swatch GetSwatchForTarget (global::Android.Support.V7.Graphics.Target target)
		{
			if (id_getSwatchForTarget_Landroid_support_v7_graphics_Target_ == IntPtr.Zero)
				id_getSwatchForTarget_Landroid_support_v7_graphics_Target_ = JNIEnv.GetMethodID (class_ref, "getSwatchForTarget", "(Landroid/support/v7/graphics/Target;)Landroid/support/v7/graphics/Palette$Swatch;");
			try {
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Graphics.Palette.Swatch> (JNIEnv.CallObjectMethod (Handle, id_getSwatchForTarget_Landroid_support_v7_graphics_Target_, new JValue (target)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("getVibrantColor", "(I)I", "")]
		public int GetVibrantColor (int defaultColor)
		{
			if (id_getVibrantColor_I == IntPtr.Zero)
				id_getVibrantColor_I = JNIEnv.GetMethodID (class_ref, "getVibrantColor", "(I)I");
			try {
				return JNIEnv.CallIntMethod (Handle, id_getVibrantColor_I, new JValue (defaultColor));
			} finally {
			}
		}

		/// <summary>
		/// Wraps the Java builder; each configuration method calls Java and wraps the builder that
		/// Java returns, so calls can be chained before Generate produces a Palette.
		/// </summary>
		[Register ("android/support/v7/graphics/Palette$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Builder keeps its own class cache, separate from Palette's, because Palette$Builder
			/// is a distinct Java class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v7/graphics/Palette$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Constructor the runtime uses to wrap an existing Java builder reference, such as the
			/// one returned from each chained call.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor_Landroid_graphics_Bitmap_;
			static IntPtr id_ctor_Ljava_util_List_;
			static IntPtr id_addFilter_Landroid_support_v7_graphics_Palette_Filter_;
			static IntPtr id_addTarget_Landroid_support_v7_graphics_Target_;

			[Register (".ctor", "(Landroid/graphics/Bitmap;)V", "")]
			public Builder (global::Android.Graphics.Bitmap bitmap) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				if (id_ctor_Landroid_graphics_Bitmap_ == IntPtr.Zero)
					id_ctor_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/graphics/Bitmap;)V");
				try {
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_graphics_Bitmap_, new JValue (bitmap)), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_graphics_Bitmap_, new JValue (bitmap));
				} finally {
				}
			}

			[Register (".ctor", "(Ljava/util/List;)V", "")]
			public Builder (global::System.Collections.Generic.IList<global::Android.Support.V7.Graphics.Palette.Swatch> swatches) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				if (id_ctor_Ljava_util_List_ == IntPtr.Zero)
					id_ctor_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/List;)V");
				IntPtr native_swatches = global::Android.Runtime.JavaList<global::Android.Support.V7.Graphics.Palette.Swatch>.ToLocalJniHandle (swatches);
				try {
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_List_, new JValue (native_swatches)), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_List_, new JValue (native_swatches));
				} finally {
					JNIEnv.DeleteLocalRef (native_swatches);
				}
			}

			[Register ("addFilter", "(Landroid/support/v7/graphics/Palette$Filter;)Landroid/support/v7/graphics/Palette$Builder;", "")]
			public global::Android.Support.V7.Graphics.Palette.Builder AddFilter (global::Android.Support.V7.Graphics.Palette.IFilter filter)
			{
				if (id_addFilter_Landroid_support_v7_graphics_Palette_Filter_ == IntPtr.Zero)
					id_addFilter_Landroid_support_v7_graphics_Palette_Filter_ = JNIEnv.GetMethodID (class_ref, "addFilter", "(Landroid/support/v7/graphics/Palette$Filter;)Landroid/support/v7/graphics/Palette$Builder;");
				try {
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Graphics.Palette.Builder> (JNIEnv.CallObjectMethod (Handle, id_addFilter_Landroid_support_v7_graphics_Palette_Filter_, new JValue (filter)), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("addTarget", "(Landroid/support/v7/graphics/Target;)Landroid/support/v7/graphics/Palette$Builder;", "")]
			public global::Android.Support.V7.Graphics.Palette.Builder AddTarget (global::Android.Support.V7.Graphics.Target target)
			{
				if (id_addTarget_Landroid_support_v7_graphics_Target_ == IntPtr.Zero)
					id_addTarget_Landroid_support_v7_graphics_Target_ = JNIEnv.GetMethodID (class_ref, "addTarget", "(Landroid/support/v7/graphics/Target;)Landroid/support/v7/graphics/Palette$Builder;");
				try {
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Graphics.Palette.Builder> (JNIEnv.CallObjectMethod (Handle, id_addTarget_Landroid_support_v7_graphics_Target_, new JValue (target)), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.graphics']/class[@name='Palette.Builder']/method[@name='clearFilters' and count(parameter)=0]"
			[Register ("clearFilters", "()Landroid/support/v7/graphics/Palette$Builder;", "")]
			public global::Android.Support.V7.Graphics.Palette.Builder ClearFilters ()
			{
				// id_clearFilters is declared after this method; C# field order does not affect
				// its use here.
				if (id_clearFilters == IntPtr.Zero)
					id_clearFilters = JNIEnv.GetMethodID (class_ref, "clearFilters", "()Landroid/support/v7/graphics/Palette$Builder;");
				try {

					// Wraps whichever builder object Java returns, so a chain continues on that
					// wrapper.
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Graphics.Palette.Builder> (JNIEnv.CallObjectMethod (Handle, id_clearFilters), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static IntPtr id_clearFilters;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.graphics']/class[@name='Palette.Builder']/method[@name='clearRegion' and count(parameter)=0]"
			[Register ("clearRegion", "()Landroid/support/v7/graphics/Palette$Builder;", "")]
			public global::Android.Support.V7.Graphics.Palette.Builder ClearRegion ()
			{
				if (id_clearRegion == IntPtr.Zero)
					id_clearRegion = JNIEnv.GetMethodID (class_ref, "clearRegion", "()Landroid/support/v7/graphics/Palette$Builder;");
				try {

					// Same chaining rule as ClearFilters: the result is the builder Java hands
					// back.
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Graphics.Palette.Builder> (JNIEnv.CallObjectMethod (Handle, id_clearRegion), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static IntPtr id_clearRegion;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.graphics']/class[@name='Palette.Builder']/method[@name='clearTargets' and count(parameter)=0]"
			[Register ("clearTargets", "()Landroid/support/v7/graphics/Palette$Builder;", "")]
			public global::Android.Support.V7.Graphics.Palette.Builder ClearTargets ()
			{
				if (id_clearTargets == IntPtr.Zero)
					id_clearTargets = JNIEnv.GetMethodID (class_ref, "clearTargets", "()Landroid/support/v7/graphics/Palette$Builder;");
				try {

					// Returns the builder from Java so target changes can be chained with other
					// settings.
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Graphics.Palette.Builder> (JNIEnv.CallObjectMethod (Handle, id_clearTargets), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static IntPtr id_clearTargets;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.graphics']/class[@name='Palette.Builder']/method[@name='generate' and count(parameter)=0]"
			[Register ("generate", "()Landroid/support/v7/graphics/Palette;", "")]
			public global::Android.Support.V7.Graphics.Palette Generate ()
			{
				// Method ID for the no-argument generate, looked up on first call.
				if (id_generate == IntPtr.Zero)
					id_generate = JNIEnv.GetMethodID (class_ref, "generate", "()Landroid/support/v7/graphics/Palette;");
				try {

					// The call blocks until the Java generate returns, then wraps the resulting
					// Palette and takes ownership of its local reference.
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Graphics.Palette> (JNIEnv.CallObjectMethod (Handle, id_generate), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static IntPtr id_generate;
			static IntPtr id_generate_Landroid_support_v7_graphics_Palette_PaletteAsyncListener_;
			static IntPtr id_maximumColorCount_I;
			static IntPtr id_resizeBitmapArea_I;
			static IntPtr id_resizeBitmapSize_I;
			static IntPtr id_setRegion_IIII;

			[Register ("generate", "(Landroid/support/v7/graphics/Palette$PaletteAsyncListener;)Landroid/os/AsyncTask;", "")]
			public global::Android.OS.AsyncTask Generate (global::Android.Support.V7.Graphics.Palette.IPaletteAsyncListener listener)
			{
				if (id_generate_Landroid_support_v7_graphics_Palette_PaletteAsyncListener_ == IntPtr.Zero)
					id_generate_Landroid_support_v7_graphics_Palette_PaletteAsyncListener_ = JNIEnv.GetMethodID (class_ref, "generate", "(Landroid/support/v7/graphics/Palette$PaletteAsyncListener;)Landroid/os/AsyncTask;");
				try {
					return global::Java.Lang.Object.GetObject<global::Android.OS.AsyncTask> (JNIEnv.CallObjectMethod (Handle, id_generate_Landroid_support_v7_graphics_Palette_PaletteAsyncListener_, new JValue (listener)), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Generates asynchronously into handler, called with this builder as sender.
			/// </summary>
			public global::Android.OS.AsyncTask Generate (EventHandler<PaletteAsyncEventArgs> handler)
			{
				var __implementor = new IPaletteAsyncListenerImplementor (this);
				__implementor.Handler = handler;
				return Generate (__implementor);
			}

			[Register ("maximumColorCount", "(I)Landroid/support/v7/graphics/Palette$Builder;", "")]
			public global::Android.Support.V7.Graphics.Palette.Builder MaximumColorCount (int colors)
			{
				if (id_maximumColorCount_I == IntPtr.Zero)
					id_maximumColorCount_I = JNIEnv.GetMethodID (class_ref, "maximumColorCount", "(I)Landroid/support/v7/graphics/Palette$Builder;");
				try {
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Graphics.Palette.Builder> (JNIEnv.CallObjectMethod (Handle, id_maximumColorCount_I, new JValue (colors)), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("resizeBitmapArea", "(I)Landroid/support/v7/graphics/Palette$Builder;", "")]
			public global::Android.Support.V7.Graphics.Palette.Builder ResizeBitmapArea (int area)
			{
				if (id_resizeBitmapArea_I == IntPtr.Zero)
					id_resizeBitmapArea_I = JNIEnv.GetMethodID (class_ref, "resizeBitmapArea", "(I)Landroid/support/v7/graphics/Palette$Builder;");
				try {
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Graphics.Palette.Builder> (JNIEnv.CallObjectMethod (Handle, id_resizeBitmapArea_I, new JValue (area)), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("resizeBitmapSize", "(I)Landroid/support/v7/graphics/Palette$Builder;", "")]
			public global::Android.Support.V7.Graphics.Palette.Builder ResizeBitmapSize (int maxDimension)
			{
				if (id_resizeBitmapSize_I == IntPtr.Zero)
					id_resizeBitmapSize_I = JNIEnv.GetMethodID (class_ref, "resizeBitmapSize", "(I)Landroid/support/v7/graphics/Palette$Builder;");
				try {
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Graphics.Palette.Builder> (JNIEnv.CallObjectMethod (Handle, id_resizeBitmapSize_I, new JValue (maxDimension)), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setRegion", "(IIII)Landroid/support/v7/graphics/Palette$Builder;", "")]
			public global::Android.Support.V7.Graphics.Palette.Builder SetRegion (int left, int top, int right, int bottom)
			{
				if (id_setRegion_IIII == IntPtr.Zero)
					id_setRegion_IIII = JNIEnv.GetMethodID (class_ref, "setRegion", "(IIII)Landroid/support/v7/graphics/Palette$Builder;");
				try {
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Graphics.Palette.Builder> (JNIEnv.CallObjectMethod (Handle, id_setRegion_IIII, new JValue (left), new JValue (top), new JValue (right), new JValue (bottom)), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[Register ("android/support/v7/graphics/Palette$Filter", DoNotGenerateAcw=true)]
		internal partial class IFilterInvoker : global::Java.Lang.Object, IFilter {

			/// <summary>
			/// Global reference to the runtime class of the wrapped object, not to the interface
			/// class; it stays valid across JNI calls until Dispose deletes it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Validate runs as the base constructor argument, so a handle that is not a
			/// Palette$Filter throws InvalidCastException before any wrapper exists.
			/// </summary>
			public IFilterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is only valid in the current
				// native frame, so a global copy is kept and the local one is deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Reports the object's own runtime class, because the wrapped object may be any Java
			/// class that implements the filter interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IFilterInvoker); }
			}

			/// <summary>
			/// Hides the base GetObject so a handle resolves as IFilter; the IFilter Register
			/// attribute names IFilterInvoker, which lets a Java filter with no managed peer be
			/// wrapped by this invoker.
			/// </summary>
			public static new IFilter GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Android.Support.V7.Graphics.Palette.IFilter> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// java_class_ref is the interface class, so IsInstanceOf accepts any implementing
				// object; the message names both the actual Java class and the expected interface.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "android.support.v7.graphics.Palette.Filter"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference before the base releases the handle; zeroing
				// it afterwards makes a second Dispose skip the delete.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Holds the delegate that Java calls natively; a static field keeps it reachable for
			/// as long as Java may call through it.
			/// </summary>
			static Delegate cb_isAllowed_IarrayF;
			/// <summary>
			/// Creates the delegate once and returns the same one later; the IFilter.IsAllowed
			/// Register attribute names this method as its connector.
			/// </summary>
			static Delegate GetIsAllowed_IarrayFHandler ()
			{
				if (cb_isAllowed_IarrayF == null)
					cb_isAllowed_IarrayF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32, IntPtr, Boolean>) n_IsAllowed_IarrayF);
				return cb_isAllowed_IarrayF;
			}

			/// <summary>
			/// Entry point when Java calls isAllowed on a managed filter; DoNotTransfer is used
			/// because both object references belong to the calling JNI frame, which frees them
			/// itself.
			/// </summary>
			static bool n_IsAllowed_IarrayF (IntPtr jnienv, IntPtr native__this, int rgb, IntPtr native_hsl)
			{
				global::Android.Support.V7.Graphics.Palette.IFilter __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Graphics.Palette.IFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetArray gives a managed float array, so changes the filter makes to hsl would
				// not reach Java on their own; the CopyArray below writes them back, and a null
				// hsl skips that step.
				float[] hsl = (float[]) JNIEnv.GetArray (native_hsl, JniHandleOwnership.DoNotTransfer, typeof (float));
				bool __ret = __this.IsAllowed (rgb, hsl);
				if (hsl != null)
					JNIEnv.CopyArray (hsl, native_hsl);
				return __ret;
			}

			IntPtr id_isAllowed_IarrayF;
			public bool IsAllowed (int rgb, float[] hsl)
			{
				if (id_isAllowed_IarrayF == IntPtr.Zero)
					id_isAllowed_IarrayF = JNIEnv.GetMethodID (class_ref, "isAllowed", "(I[F)Z");
				IntPtr native_hsl = JNIEnv.NewArray (hsl);
				try {
					return JNIEnv.CallBooleanMethod (Handle, id_isAllowed_IarrayF, new JValue (rgb), new JValue (native_hsl));
				} finally {
					if (hsl != null) {
						JNIEnv.CopyArray (native_hsl, hsl);
						JNIEnv.DeleteLocalRef (native_hsl);
					}
				}
			}

			/// <summary>
			/// Interface class used by Validate; it is set during static initialization, before the
			/// first Validate call.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("android/support/v7/graphics/Palette$Filter");
		}

		[Register ("android/support/v7/graphics/Palette$PaletteAsyncListener", DoNotGenerateAcw=true)]
		internal partial class IPaletteAsyncListenerInvoker : global::Java.Lang.Object, IPaletteAsyncListener {

			/// <summary>
			/// Global reference to the listener object's runtime class, managed exactly as in
			/// IFilterInvoker.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// A handle that is not a PaletteAsyncListener throws before the wrapper is built; the
			/// runtime class is then held globally and its local reference dropped.
			/// </summary>
			public IPaletteAsyncListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IPaletteAsyncListenerInvoker); }
			}

			public static new IPaletteAsyncListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Android.Support.V7.Graphics.Palette.IPaletteAsyncListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Accepts any Java object implementing the listener interface; otherwise the
				// message names the actual class and the expected interface.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "android.support.v7.graphics.Palette.PaletteAsyncListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Releases the class reference once and zeroes it so a repeated Dispose does not
				// delete it twice.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			static Delegate cb_onGenerated_Landroid_support_v7_graphics_Palette_;
			/// <summary>
			/// Builds the OnGenerated delegate on first request and keeps it in the static field,
			/// so Java's native binding always sees a live delegate.
			/// </summary>
			static Delegate GetOnGenerated_Landroid_support_v7_graphics_Palette_Handler ()
			{
				if (cb_onGenerated_Landroid_support_v7_graphics_Palette_ == null)
					cb_onGenerated_Landroid_support_v7_graphics_Palette_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGenerated_Landroid_support_v7_graphics_Palette_);
				return cb_onGenerated_Landroid_support_v7_graphics_Palette_;
			}

			/// <summary>
			/// Called from Java when a listener's onGenerated fires; the palette is wrapped with
			/// DoNotTransfer because the calling JNI frame still owns that reference.
			/// </summary>
			static void n_OnGenerated_Landroid_support_v7_graphics_Palette_ (IntPtr jnienv, IntPtr native__this, IntPtr native_palette)
			{
				global::Android.Support.V7.Graphics.Palette.IPaletteAsyncListener __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Graphics.Palette.IPaletteAsyncListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V7.Graphics.Palette palette = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Graphics.Palette> (native_palette, JniHandleOwnership.DoNotTransfer);
				__this.OnGenerated (palette);
			}

			IntPtr id_onGenerated_Landroid_support_v7_graphics_Palette_;
			public void OnGenerated (global::Android.Support.V7.Graphics.Palette palette)
			{
				if (id_onGenerated_Landroid_support_v7_graphics_Palette_ == IntPtr.Zero)
					id_onGenerated_Landroid_support_v7_graphics_Palette_ = JNIEnv.GetMethodID (class_ref, "onGenerated", "(Landroid/support/v7/graphics/Palette;)V");
				JNIEnv.CallVoidMethod (Handle, id_onGenerated_Landroid_support_v7_graphics_Palette_, new JValue (palette));
			}

			static IntPtr java_class_ref = JNIEnv.FindClass ("android/support/v7/graphics/Palette$PaletteAsyncListener");
		}
		
		/// <summary>
		/// Carries the generated Palette to event handlers; the value is set in the constructor and
		/// only read afterwards.
		/// </summary>
		public class PaletteAsyncEventArgs : EventArgs {
			private Palette palette;

			public PaletteAsyncEventArgs(Palette palette)
			{
				this.palette = palette;
			}
			
			public Palette Palette {
				get { return palette; }
			}
		}
		
		/// <summary>
		/// Managed listener with its own Java peer class, used to route the Java onGenerated
		/// callback into a .NET event handler.
		/// </summary>
		[Register ("mono/android/support/v7/graphics/Palette_PaletteAsyncListenerImplementor")]
		internal sealed class IPaletteAsyncListenerImplementor : Java.Lang.Object, IPaletteAsyncListener {
			
			/// <summary>
			/// Passed unchanged as the sender argument of every handler call.
			/// </summary>
			object sender;			
			/// <summary>
			/// A public delegate field rather than an event; it can hold several handlers, and null
			/// means none are attached.
			/// </summary>
			public EventHandler<PaletteAsyncEventArgs> Handler;
			
			
			/// <summary>
			/// StartCreateInstance allocates the Java object of the registered class, and
			/// FinishCreateInstance runs its no-argument constructor after the base has stored
			/// Handle; the two steps must run in that order.
			/// </summary>
			public IPaletteAsyncListenerImplementor (object sender) : base (
					JNIEnv.StartCreateInstance ("mono/android/support/v7/graphics/Palette_PaletteAsyncListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}
			
			public void OnGenerated (global::Android.Support.V7.Graphics.Palette palette)
			{
				// Handler is copied to a local before the null test, so a handler removed on
				// another thread between the test and the call cannot lead to invoking null; each
				// call gets a fresh PaletteAsyncEventArgs.
				EventHandler<PaletteAsyncEventArgs> __h = Handler;
				if (__h != null)
					__h (sender, new PaletteAsyncEventArgs (palette));
			}

			/// <summary>
			/// True once every handler has been removed and the field is null; value itself must
			/// not be null or the field access throws.
			/// </summary>
			internal static bool __IsEmpty (IPaletteAsyncListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='android.support.v7.graphics']/interface[@name='Palette.Filter']"
		[Register ("android/support/v7/graphics/Palette$Filter", "", "Android.Support.V7.Graphics.Palette/IFilterInvoker")]
		public interface IFilter : IJavaObject, IDisposable {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.graphics']/interface[@name='Palette.Filter']/method[@name='isAllowed' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float[]']]"
			[Register ("isAllowed", "(I[F)Z", "GetIsAllowed_IarrayFHandler:Android.Support.V7.Graphics.Palette/IFilterInvoker, Xamarin.Android.Support.v7.Palette")]
			bool IsAllowed (int rgb, float[] hsl);
		}

		/// <summary>
		/// Wraps one Java swatch; its getters read plain ints from Java on each access, and only
		/// method IDs are cached on the managed side.
		/// </summary>
		[Register ("android/support/v7/graphics/Palette$Swatch", DoNotGenerateAcw=true)]
		public sealed class Swatch : global::Java.Lang.Object {
			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v7/graphics/Palette$Swatch", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Swatch); }
			}

			/// <summary>
			/// Constructor the runtime uses when Palette getters or lists wrap a Java swatch
			/// reference.
			/// </summary>
			internal Swatch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor_II;

			[Register (".ctor", "(II)V", "")]
			public Swatch (int color, int population) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				if (id_ctor_II == IntPtr.Zero)
					id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
				try {
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_II, new JValue (color), new JValue (population)), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, new JValue (color), new JValue (population));
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.graphics']/class[@name='Palette.Swatch']/method[@name='getBodyTextColor' and count(parameter)=0]"
			public int BodyTextColor {
				[Register ("getBodyTextColor", "()I", "GetGetBodyTextColorHandler")]
				get {
					if (id_getBodyTextColor == IntPtr.Zero)
						id_getBodyTextColor = JNIEnv.GetMethodID (class_ref, "getBodyTextColor", "()I");
					try {

						// CallIntMethod returns the Java int as is, so no JNI reference is created
						// and nothing needs to be released, unlike the object-returning calls.
						return JNIEnv.CallIntMethod (Handle, id_getBodyTextColor);
					} finally {
					}
				}
			}

			static IntPtr id_getBodyTextColor;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.graphics']/class[@name='Palette.Swatch']/method[@name='getPopulation' and count(parameter)=0]"
			public int Population {
				[Register ("getPopulation", "()I", "GetGetPopulationHandler")]
				get {
					if (id_getPopulation == IntPtr.Zero)
						id_getPopulation = JNIEnv.GetMethodID (class_ref, "getPopulation", "()I");
					try {

						// Read from Java on every access; nothing is stored in the wrapper.
						return JNIEnv.CallIntMethod (Handle, id_getPopulation);
					} finally {
					}
				}
			}

			static IntPtr id_getPopulation;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.graphics']/class[@name='Palette.Swatch']/method[@name='getRgb' and count(parameter)=0]"
			public int Rgb {
				[Register ("getRgb", "()I", "GetGetRgbHandler")]
				get {
					if (id_getRgb == IntPtr.Zero)
						id_getRgb = JNIEnv.GetMethodID (class_ref, "getRgb", "()I");
					try {

						// Returned unchanged from the Java int, with no conversion on the managed
						// side.
						return JNIEnv.CallIntMethod (Handle, id_getRgb);
					} finally {
					}
				}
			}

			static IntPtr id_getRgb;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.graphics']/class[@name='Palette.Swatch']/method[@name='getTitleTextColor' and count(parameter)=0]"
			public int TitleTextColor {
				[Register ("getTitleTextColor", "()I", "GetGetTitleTextColorHandler")]
				get {
					if (id_getTitleTextColor == IntPtr.Zero)
						id_getTitleTextColor = JNIEnv.GetMethodID (class_ref, "getTitleTextColor", "()I");
					try {

						// Fetched fresh from Java on each read, like BodyTextColor.
						return JNIEnv.CallIntMethod (Handle, id_getTitleTextColor);
					} finally {
					}
				}
			}

			static IntPtr id_getTitleTextColor;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.graphics']/class[@name='Palette.Swatch']/method[@name='getHsl' and count(parameter)=0]"
			[Register ("getHsl", "()[F", "")]
			public float[] GetHsl ()
			{
				// Method ID for getHsl, looked up on the first call.
				if (id_getHsl == IntPtr.Zero)
					id_getHsl = JNIEnv.GetMethodID (class_ref, "getHsl", "()[F");
				try {
					// The Java float array is copied into a new managed array and its local
					// reference is released; edits to the returned array are never written back to
					// the Java swatch.
					return (float[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getHsl), JniHandleOwnership.TransferLocalRef, typeof (float));
				} finally {
				}
			}

			static IntPtr id_getHsl;
		}
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='android.support.v7.graphics']/interface[@name='Palette.PaletteAsyncListener']"
		[Register ("android/support/v7/graphics/Palette$PaletteAsyncListener", "", "Android.Support.V7.Graphics.Palette/IPaletteAsyncListenerInvoker")]
		public interface IPaletteAsyncListener : IJavaObject, IDisposable {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.graphics']/interface[@name='Palette.PaletteAsyncListener']/method[@name='onGenerated' and count(parameter)=1 and parameter[1][@type='android.support.v7.graphics.Palette']]"
			[Register ("onGenerated", "(Landroid/support/v7/graphics/Palette;)V", "GetOnGenerated_Landroid_support_v7_graphics_Palette_Handler:Android.Support.V7.Graphics.Palette/IPaletteAsyncListenerInvoker, Xamarin.Android.Support.v7.Palette")]
			void OnGenerated (global::Android.Support.V7.Graphics.Palette palette);
		}
	}
}
