// Stand-in host: the Mono.Android runtime calls (JNIEnv, peers, collection and stream adapters).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Android.Runtime {
	public static unsafe class JNIEnv {
		public static IntPtr NewString (string? text) => Jvm.NewRef (text);
		public static string? GetString (IntPtr handle, JniHandleOwnership transfer) => Release (handle, transfer) as string;
		public static void DeleteLocalRef (IntPtr handle) => Jvm.Free (handle);
		public static void DeleteGlobalRef (IntPtr handle) => Jvm.Free (handle);
		public static IntPtr NewGlobalRef (IntPtr handle) => Jvm.NewRef (Jvm.Target (handle));
		public static IntPtr ToLocalJniHandle (IJavaObject? value) => Jvm.NewRef (Jvm.ToJava (value));
		public static IntPtr FindClass (string classname) => Jvm.NewRef (Jvm.FindClass (classname));
		public static IntPtr GetObjectClass (IntPtr handle) => Jvm.NewRef (Jvm.ClassOf (Jvm.Target (handle)!));
		/// <summary>
		/// A null handle gives false here, where JNI's IsInstanceOf gives true for a null object.
		/// </summary>
		public static bool IsInstanceOf (IntPtr handle, IntPtr klass) => ((Type) Jvm.Target (klass)!).IsInstanceOfType (Jvm.Target (handle));
		public static string GetClassNameFromInstance (IntPtr handle) => Jvm.JniName (Jvm.ClassOf (Jvm.Target (handle)!)).Replace ('/', '.');

		public static IntPtr GetMethodID (IntPtr klass, string name, string signature)
		{
			var type = (Type) Jvm.Target (klass)!;
			Jvm.Method (type, name, signature, false);
			return Jvm.NewRef ((type, name, signature));
		}

		static object? Call (IntPtr handle, IntPtr method, JValue* args)
		{
			var (type, name, signature) = ((Type, string, string)) Jvm.Target (method)!;
			return Jvm.Invoke (Jvm.Target (handle), type, name, signature, (JniArgumentValue*) args);
		}

		public static void CallVoidMethod (IntPtr handle, IntPtr method, JValue* args = null) => Call (handle, method, args);
		public static bool CallBooleanMethod (IntPtr handle, IntPtr method, JValue* args = null) => (bool) Call (handle, method, args)!;
		public static int CallIntMethod (IntPtr handle, IntPtr method, JValue* args = null) => (int) Call (handle, method, args)!;
		public static IntPtr CallObjectMethod (IntPtr handle, IntPtr method, JValue* args = null) => Jvm.NewRef (Call (handle, method, args));

		public static IntPtr NewObject (IntPtr klass, IntPtr constructor, params JValue[] args)
		{
			var (type, _, signature) = ((Type, string, string)) Jvm.Target (constructor)!;
			fixed (JValue* p = args)
				return Jvm.NewRef (Jvm.Invoke (null, type, "<init>", signature, (JniArgumentValue*) p));
		}

		public static IntPtr NewArray<T> (T[]? array) => Jvm.NewRef (array?.Clone ());

		public static void CopyArray<T> (IntPtr src, T[] dest) => Array.Copy ((Array) Jvm.Target (src)!, dest, dest.Length);

		public static Array? GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			if (Release (handle, transfer) is not Array array)
				return null;
			var result = Array.CreateInstance (elementType, array.Length);
			var convert = typeof (Jvm).GetMethod (nameof (Jvm.ToManaged))!.MakeGenericMethod (elementType);
			for (int i = 0; i < array.Length; i++)
				result.SetValue (convert.Invoke (null, [array.GetValue (i)]), i);
			return result;
		}

		internal static object? Release (IntPtr handle, JniHandleOwnership transfer)
		{
			var target = Jvm.Target (handle);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Jvm.Free (handle);
			return target;
		}
	}

	public class JavaArray<T> {
		/// <summary>
		/// Returns a managed array copied from the Java one, so later writes do not reach it,
		/// unlike Mono.Android's JavaArray&lt;T&gt;, which stays bound to the Java array.
		/// </summary>
		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (T[]?) JNIEnv.GetArray (handle, transfer, typeof (T));
	}

	public class JavaCollection<T> {
		/// <summary>
		/// Returns a List copied at the time of the call, where Mono.Android returns a
		/// JavaCollection&lt;T&gt; bound to the Java object that shows its later changes; JavaSet
		/// below gives the same copy.
		/// </summary>
		public static ICollection<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> (JNIEnv.Release (handle, transfer) as ICollection)?.Cast<object?> ().Select (Jvm.ToManaged<T>).ToList ();
	}

	public class JavaSet<T> {
		public static ICollection<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaCollection<T>.FromJniHandle (handle, transfer);
	}

	public class JavaDictionary<K, V> {
		public static IntPtr ToLocalJniHandle (IDictionary<K, V>? dictionary)
			=> Jvm.NewRef (dictionary?.ToDictionary (e => Jvm.ToJava (e.Key)!, e => Jvm.ToJava (e.Value)));
	}

	public class InputStreamAdapter {
		public static IntPtr ToLocalJniHandle (Stream? stream) => Jvm.NewRef (stream == null ? null : new java.io.InputStream (stream));
	}

	public class OutputStreamAdapter {
		public static IntPtr ToLocalJniHandle (Stream? stream) => Jvm.NewRef (stream == null ? null : new java.io.OutputStream (stream));
	}
}

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		static readonly ConditionalWeakTable<object, Object> peers = new ();

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }
		public JniObjectReference PeerReference => new (Handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = JNIEnv.NewGlobalRef (value);
			JNIEnv.Release (value, transfer);
			peers.AddOrUpdate (Jvm.Target (Handle)!, this);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (Handle == IntPtr.Zero)
				return;
			if (peers.TryGetValue (Jvm.Target (Handle)!, out var peer) && peer == this)
				peers.Remove (Jvm.Target (Handle)!);
			Jvm.Free (Handle);
			Handle = IntPtr.Zero;
		}

		// The peer of a Java object: the one already bound to it, else one of the most derived bound
		// class of its Java class that fits T, else T's invoker.
		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			var target = Jvm.Target (handle);
			if (target == null)
				return null;
			if (peers.TryGetValue (target, out var known) && known is T peer) {
				JNIEnv.Release (handle, transfer);
				return peer;
			}
			Type? type = null;
			for (var c = Jvm.ClassOf (target); c != null && type == null; c = c.BaseType) {
				var bound = TypeManager.GetJavaToManagedType (Jvm.JniName (c));
				if (bound != null && (bound.IsAbstract || bound.IsInterface))
					bound = TypeManager.InvokerOf (bound);
				if (bound != null && typeof (T).IsAssignableFrom (bound))
					type = bound;
			}
			type ??= typeof (T).IsAbstract || typeof (T).IsInterface ? TypeManager.InvokerOf (typeof (T)) : typeof (T);
			return (T) Activator.CreateInstance (type!, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, [handle, transfer], null)!;
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => GetObject<T> (handle, transfer);

		public override string? ToString () => Jvm.Target (Handle)?.ToString ();
		public override bool Equals (object? obj) => obj is Object other && Equals (Jvm.Target (Handle), Jvm.Target (other.Handle));
		public override int GetHashCode () => Jvm.Target (Handle)?.GetHashCode () ?? 0;

		/// <summary>
		/// The peer made here is a plain Java.Lang.Object, where Mono.Android's conversion makes a
		/// Java.Lang.String.
		/// </summary>
		public static implicit operator Object? (string? value) => value == null ? null : new Object (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef);
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Enum", typeof (Enum));

		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public unsafe string Name () => JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("name.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		public unsafe int Ordinal () => _members.InstanceMethods.InvokeNonvirtualInt32Method ("ordinal.()I", this, null);
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class (IntPtr handle, JniHandleOwnership transfer) : Object (handle, transfer) {
	}
}

namespace Java.Lang.Annotation {
	[Register ("java/lang/annotation/Annotation", "", "")]
	public interface IAnnotation : IJavaObject {
		Java.Lang.Class AnnotationType ();
	}
}

namespace Java.Nio.Charset {
	[Register ("java/nio/charset/Charset", DoNotGenerateAcw = true)]
	public class Charset : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/nio/charset/Charset", typeof (Charset));

		internal Charset (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static unsafe Charset? ForName (string charsetName)
		{
			var name = JNIEnv.NewString (charsetName);
			try {
				var args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (name);
				return GetObject<Charset> (_members.StaticMethods.InvokeObjectMethod ("forName.(Ljava/lang/String;)Ljava/nio/charset/Charset;", args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (name);
			}
		}
	}
}

namespace Java.Util {
	/// <summary>
	/// Declares none of java.util.Map's Clear, ContainsKey, ContainsValue or IsEmpty, so an
	/// implementer of this stub needs only the members listed.
	/// </summary>
	[Register ("java/util/Map", "", "")]
	public interface IMap : IJavaObject {
		ICollection EntrySet ();
		Java.Lang.Object Get (Java.Lang.Object key);
		ICollection KeySet ();
		Java.Lang.Object Put (Java.Lang.Object key, Java.Lang.Object value);
		void PutAll (IDictionary m);
		Java.Lang.Object Remove (Java.Lang.Object key);
		int Size ();
		ICollection Values ();
	}

	/// <summary>
	/// Has Key and Value only, while the Mono.Android binding also declares SetValue.
	/// </summary>
	[Register ("java/util/Map$Entry", "", "Java.Util.IMapEntryInvoker")]
	public interface IMapEntry : IJavaObject {
		Java.Lang.Object? Key { get; }
		Java.Lang.Object? Value { get; }
	}
}

namespace Java.Util.Functions {
	/// <summary>
	/// These declare no Apply method, unlike the Mono.Android bindings, so implementing them takes
	/// no method at all.
	/// </summary>
	[Register ("java/util/function/Function", "", "")]
	public interface IFunction : IJavaObject { }

	[Register ("java/util/function/BiFunction", "", "")]
	public interface IBiFunction : IJavaObject { }
}

namespace _Microsoft.Android.Resource.Designer {
	public partial class Resource {
	}
}
