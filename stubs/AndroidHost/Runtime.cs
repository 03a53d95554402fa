/*
 * Stand-in for the Android runtime's Android.Runtime types that the palette binding uses; it is
 * not the Android runtime. JValue carries an int or a handle from the JNIEnv table.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime {
	public enum JniHandleOwnership {
		DoNotTransfer,
		TransferLocalRef,
		TransferGlobalRef,
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	public struct JValue {
		internal readonly object Value;

		public JValue (int value) { Value = value; }
		public JValue (IntPtr handle) { Value = handle; }
		public JValue (IJavaObject value) { Value = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNINativeWrapper {
		// Nothing native calls the delegate here, so it needs no exception wrapper.
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	public static class JavaList<T> where T : class, IJavaObject {
		// Gives a snapshot of the Java list, each element wrapped as T.
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var list = (List<object>) JNIEnv.Resolve (handle);
			if (list == null)
				return null;
			return list.Select (e => Java.Lang.Object.GetObject<T> (JNIEnv.ToHandle (e), JniHandleOwnership.DoNotTransfer)).ToList ();
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			return JNIEnv.ToHandle (items.Select (e => JNIEnv.Resolve (e.Handle)).ToList ());
		}
	}
}
