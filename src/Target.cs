/*
 * Binds the Java Target class: a description of the colour a palette picks a swatch for. Only
 * the runtime's wrapping constructor is needed here; targets come from Palette.Targets and go
 * back in through GetSwatchForTarget, GetColorForTarget and Builder.AddTarget.
 */
using System;

using Android.Runtime;

namespace Android.Support.V7.Graphics {
	[global::Android.Runtime.Register ("android/support/v7/graphics/Target", DoNotGenerateAcw=true)]
	public sealed partial class Target : global::Java.Lang.Object {
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v7/graphics/Target", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Target); }
		}

		internal Target (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
