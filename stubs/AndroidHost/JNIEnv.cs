/*
 * Stand-in for the Android runtime's JNIEnv; it is not JNI. A table maps handles to Java-side
 * objects (classes, method IDs, arrays and the objects of JavaSide.cs), one handle per object,
 * so references need no freeing. A method ID is dispatched to the Java-side object by its Java
 * name; a managed object's Java peer is reached through the [Register] connector of the
 * interface method, as Java reaches the n_ methods of a binding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using AndroidHost;

namespace Android.Runtime {
	public static class JNIEnv {
		static readonly object sync = new object ();
		static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<IntPtr, IJavaObject> peers = new Dictionary<IntPtr, IJavaObject> ();
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static long next;

		static readonly Dictionary<string, Type> javaTypes = typeof (JavaClass).Assembly.GetTypes ()
			.Where (t => t.Namespace == "AndroidHost" && t.GetCustomAttribute<RegisterAttribute> () != null)
			.ToDictionary (t => t.GetCustomAttribute<RegisterAttribute> ().Name);

		/// <summary>
		/// Gives the same handle for the same object every time. In JNI, each returned reference is
		/// a new local reference.
		/// </summary>
		internal static IntPtr ToHandle (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (sync) {
				if (!handles.TryGetValue (value, out IntPtr handle)) {
					handle = new IntPtr (++next);
					handles [value] = handle;
					objects [handle] = value;
				}
				return handle;
			}
		}

		internal static object Resolve (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (sync) {
				if (!objects.TryGetValue (handle, out object value))
					throw new ArgumentException ("Invalid handle " + handle);
				return value;
			}
		}

		internal static IJavaObject GetPeer (IntPtr handle)
		{
			lock (sync)
				return peers.TryGetValue (handle, out IJavaObject peer) ? peer : null;
		}

		internal static void AddPeer (IntPtr handle, IJavaObject peer)
		{
			lock (sync)
				peers.TryAdd (handle, peer);
		}

		internal static void RemovePeer (IntPtr handle, IJavaObject peer)
		{
			lock (sync)
				if (peers.TryGetValue (handle, out IJavaObject p) && p == peer)
					peers.Remove (handle);
		}

		public static IntPtr FindClass (string className)
		{
			lock (sync) {
				if (!classes.TryGetValue (className, out JavaClass cls))
					classes [className] = cls = new JavaClass (className);
				return ToHandle (cls);
			}
		}

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (className);
			return cachedJniClassHandle;
		}

		/// <summary>
		/// The class is not searched and a new handle is made on every call. Android's
		/// JNIEnv.GetMethodID looks the method up on the class and fails when it is missing.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return ToHandle (new JavaMethod (name, signature));
		}

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature)
		{
			return GetMethodID (kls, name, signature);
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			return ToHandle (Invoke (jobject, jmethod, parms));
		}

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			return (int) Invoke (jobject, jmethod, parms);
		}

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			return (bool) Invoke (jobject, jmethod, parms);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			Invoke (jobject, jmethod, parms);
		}

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			var method = (JavaMethod) Resolve (jmethod);
			return ToHandle (Call (null, JavaType ((JavaClass) Resolve (jclass)), method.Name, method.Signature, Values (parms)));
		}

		// A class with no Java-side type, such as a managed listener's own class, gets a bare peer.
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			var cls = (JavaClass) Resolve (jclass);
			if (!javaTypes.ContainsKey (cls.Name))
				return ToHandle (new JavaPeer ());
			return ToHandle (Call (null, javaTypes [cls.Name], "<init>", ((JavaMethod) Resolve (constructorId)).Signature, Values (constructorParameters)));
		}

		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue[] constructorParameters)
		{
			IntPtr jclass = FindClass (jniClassName);
			return StartCreateInstance (jclass, GetMethodID (jclass, "<init>", signature), constructorParameters);
		}

		/// <summary>
		/// Both overloads are empty because StartCreateInstance has already run the Java-side
		/// constructor. In Android, StartCreateInstance only allocates the object and the
		/// constructor runs here.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
		}

		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue[] constructorParameters)
		{
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return FindClass (ClassNames (jobject).First ());
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return ClassNames (jobject).First ().Replace ('/', '.');
		}

		public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass)
		{
			return ClassNames (jobject).Contains (((JavaClass) Resolve (jclass)).Name);
		}

		/// <summary>
		/// These do nothing because every object keeps its one handle for good; Android's versions
		/// release the JNI reference.
		/// </summary>
		public static void DeleteLocalRef (IntPtr jobject) { }

		public static void DeleteGlobalRef (IntPtr jobject) { }

		/// <summary>
		/// Returns the same handle instead of creating a new global reference, as Android's version
		/// does.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			return jobject;
		}

		/// <summary>
		/// Ignores transfer and element_type and returns a clone of the stored array. Android's
		/// version uses element_type to convert the Java elements.
		/// </summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			return (Array) ((Array) Resolve (array_ptr))?.Clone ();
		}

		public static IntPtr NewArray (Array array)
		{
			return ToHandle (array?.Clone ());
		}

		public static void CopyArray (Array src, IntPtr dest)
		{
			Array.Copy (src, (Array) Resolve (dest), src.Length);
		}

		public static void CopyArray (IntPtr src, Array dest)
		{
			Array.Copy ((Array) Resolve (src), dest, dest.Length);
		}

		static object Invoke (IntPtr jobject, IntPtr jmethod, JValue[] parms)
		{
			object self = Resolve (jobject);
			var method = (JavaMethod) Resolve (jmethod);
			return Call (self, self.GetType (), method.Name, method.Signature, Values (parms));
		}

		static object[] Values (JValue[] parms)
		{
			return parms.Select (p => p.Value is IntPtr h ? Resolve (h) : p.Value).ToArray ();
		}

		static Type JavaType (JavaClass cls)
		{
			return javaTypes [cls.Name];
		}

		// Register names of the object's class, its base classes and interfaces; for a peer,
		// those of the managed object behind it.
		static IEnumerable<string> ClassNames (IntPtr jobject)
		{
			object self = Resolve (jobject);
			Type type = self is JavaPeer ? GetPeer (jobject).GetType () : self.GetType ();
			var names = new List<string> ();
			for (Type t = type; t != null; t = t.BaseType)
				names.Add (t.GetCustomAttribute<RegisterAttribute> (false)?.Name);
			names.AddRange (type.GetInterfaces ().Select (i => i.GetCustomAttribute<RegisterAttribute> ()?.Name));
			names.Add (type.FullName);
			return names.Where (n => n != null);
		}

		// Calls a Java method by name and signature on a Java-side object (static when self is
		// null); the Java-side code calls its filters and listeners through here too.
		internal static object Call (object self, Type type, string name, string signature, params object[] values)
		{
			if (self is JavaPeer)
				return CallPeer (ToHandle (self), name, signature, values);
			MethodBase method = (name == "<init>" ? type.GetConstructors () : (IEnumerable<MethodBase>) type.GetMethods ())
				.FirstOrDefault (m => (m.Name == name || name == "<init>") && m.IsStatic == (self == null && name != "<init>")
					&& Fits (m.GetParameters (), values));
			if (method == null)
				throw new MissingMethodException (type.Name, name + signature);
			try {
				return method is ConstructorInfo ctor ? ctor.Invoke (values) : method.Invoke (self, values);
			} catch (TargetInvocationException e) {
				throw e.InnerException;
			}
		}

		static bool Fits (ParameterInfo[] parameters, object[] values)
		{
			return parameters.Length == values.Length
				&& parameters.Zip (values).All (p => p.Second == null ? !p.First.ParameterType.IsValueType : p.First.ParameterType.IsInstanceOfType (p.Second));
		}

		static object CallPeer (IntPtr handle, string name, string signature, object[] values)
		{
			IJavaObject peer = GetPeer (handle);
			if (peer == null)
				throw new InvalidOperationException ("The managed peer of " + handle + " is gone.");
			RegisterAttribute register = peer.GetType ().GetInterfaces ()
				.SelectMany (i => i.GetMethods ())
				.Select (m => m.GetCustomAttribute<RegisterAttribute> ())
				.FirstOrDefault (r => r != null && r.Name == name && r.Signature == signature);
			if (register == null)
				throw new MissingMethodException (peer.GetType ().Name, name + signature);
			string [] connector = register.Connector.Split (':');
			string typeName = connector [1].Split (',') [0].Trim ().Replace ('/', '+');
			Type invoker = AppDomain.CurrentDomain.GetAssemblies ()
				.Select (a => a.GetType (typeName))
				.First (t => t != null);
			var handler = (Delegate) invoker.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
			var args = new List<object> { IntPtr.Zero, handle };
			args.AddRange (values.Select (v => v is int || v is bool ? v : ToHandle (v)));
			try {
				return handler.DynamicInvoke (args.ToArray ());
			} catch (TargetInvocationException e) {
				throw e.InnerException;
			}
		}
	}
}
