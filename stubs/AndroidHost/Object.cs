/*
 * Stand-in for the Android runtime's Java.Lang.Object; it is not the Android runtime. A managed
 * object made with the default constructor gets a Java-side peer, so Java-side code can call it.
 */
using System;
using System.Linq;
using System.Reflection;

using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IDisposable {
		public IntPtr Handle { get; private set; }

		protected Object ()
		{
			SetHandle (JNIEnv.ToHandle (new AndroidHost.JavaPeer ()), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			if (value != IntPtr.Zero)
				JNIEnv.AddPeer (value, this);
		}

		protected virtual IntPtr ThresholdClass {
			get { return JNIEnv.FindClass ("java/lang/Object"); }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			JNIEnv.RemovePeer (Handle, this);
			Handle = IntPtr.Zero;
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		// The handle's managed peer when it is a T, else a new wrapper: an interface is wrapped
		// by the Invoker type that its [Register] names.
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			if (JNIEnv.GetPeer (handle) is T peer)
				return peer;
			Type type = typeof (T);
			if (type.IsInterface) {
				string invoker = type.GetCustomAttribute<RegisterAttribute> ().Connector.Replace ('/', '+');
				type = type.Assembly.GetType (invoker, true);
			}
			ConstructorInfo ctor = type.GetConstructors (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.First (c => c.GetParameters ().Select (p => p.ParameterType).SequenceEqual (new [] { typeof (IntPtr), typeof (JniHandleOwnership) }));
			try {
				return (T) ctor.Invoke (new object [] { handle, transfer });
			} catch (TargetInvocationException e) {
				throw e.InnerException;
			}
		}
	}
}
