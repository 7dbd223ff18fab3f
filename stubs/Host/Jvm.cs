// Stand-in host: the JVM under the .NET for Android runtime. A JNI handle is a GCHandle to a plain
// C# object that plays the Java object (string = java.lang.String, array = Java array, System.Type =
// jclass, IDictionary = java.util.Map, ICollection = java.util.Set/Collection). Java classes are the
// C# classes of this assembly named after their JNI names; calls are dispatched by reflection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime;

static class Jvm {
	static readonly Dictionary<string, Type> aliases = new () {
		["java/lang/Object"] = typeof (object), ["java/lang/String"] = typeof (string), ["java/lang/Class"] = typeof (Type),
		["java/util/Map"] = typeof (IDictionary), ["java/util/Set"] = typeof (ICollection), ["java/util/Collection"] = typeof (ICollection),
	};
	static readonly Dictionary<(Type, string, string), MethodBase> methods = new ();

	public static IntPtr NewRef (object? value) => value == null ? IntPtr.Zero : GCHandle.ToIntPtr (GCHandle.Alloc (value));
	public static object? Target (IntPtr handle) => handle == IntPtr.Zero ? null : GCHandle.FromIntPtr (handle).Target;
	public static void Free (IntPtr handle) { if (handle != IntPtr.Zero) GCHandle.FromIntPtr (handle).Free (); }

	public static Type ClassOf (object value) => value is Type ? typeof (Type) : value.GetType ();

	public static Type? TryFindClass (string name)
	{
		if (name.StartsWith ('['))
			return (name.Length == 2 ? Primitive (name [1]) : TryFindClass (name [2..^1]))?.MakeArrayType ();
		return aliases.TryGetValue (name, out var t) ? t : typeof (Jvm).Assembly.GetType (name.Replace ('/', '.').Replace ('$', '+'));
	}

	/// <summary>
	/// A class that is not found throws NoClassDefFoundError at once, where JNI's FindClass returns
	/// null and leaves that error pending on the thread.
	/// </summary>
	public static Type FindClass (string name) => TryFindClass (name) ?? throw new java.lang.NoClassDefFoundError (name);

	public static string JniName (Type type)
	{
		var alias = aliases.FirstOrDefault (a => a.Value == type).Key;
		return alias ?? type.FullName!.Replace ('.', '/').Replace ('+', '$');
	}

	static Type Primitive (char c) => c switch {
		'Z' => typeof (bool), 'B' => typeof (sbyte), 'C' => typeof (char), 'S' => typeof (short), 'I' => typeof (int),
		'J' => typeof (long), 'F' => typeof (float), 'D' => typeof (double), _ => throw new ArgumentException ("bad JNI type " + c),
	};

	public static List<string> Parameters (string signature)
	{
		var list = new List<string> ();
		for (int i = 1; signature [i] != ')';) {
			int start = i;
			while (signature [i] == '[') i++;
			i = signature [i] == 'L' ? signature.IndexOf (';', i) + 1 : i + 1;
			list.Add (signature [start..i]);
		}
		return list;
	}

	/// <summary>
	/// A C# parameter of type object takes any reference descriptor, and the first fitting overload
	/// wins, where JNI's GetMethodID matches only the exact name and signature.
	/// </summary>
	static bool Fits (Type parameter, string descriptor) => descriptor [0] is 'L' or '['
		? !parameter.IsValueType && (parameter == typeof (object) || TryFindClass (descriptor [0] == 'L' ? descriptor [1..^1] : descriptor) == parameter)
		: parameter == Primitive (descriptor [0]);

	public static MethodBase Method (Type type, string name, string signature, bool isStatic)
	{
		lock (methods) {
			if (methods.TryGetValue ((type, name, signature), out var found))
				return found;
			var descriptors = Parameters (signature);
			var flags = BindingFlags.Public | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
			var managed = name switch { "equals" => "Equals", "hashCode" => "GetHashCode", "toString" => "ToString", _ => name };
			IEnumerable<MethodBase> candidates = name == "<init>" ? type.GetConstructors () : type.GetMethods (flags).Where (m => m.Name == managed);
			found = candidates.FirstOrDefault (m => {
				var ps = m.GetParameters ();
				return ps.Length == descriptors.Count && ps.Select ((p, i) => Fits (p.ParameterType, descriptors [i])).All (b => b);
			}) ?? throw new java.lang.NoSuchMethodError (JniName (type) + "." + name + signature);
			return methods [(type, name, signature)] = found;
		}
	}

	public static unsafe object? Invoke (object? self, Type type, string name, string signature, JniArgumentValue* args)
	{
		// With a non-null self, the type argument is ignored and the method is looked up on the
		// object's own class, so every instance call dispatches virtually, where JNI's
		// CallNonvirtual functions run the method of the class they name.
		var method = Method (self == null ? type : ClassOf (self), name, signature, self == null && name != "<init>");
		var values = Parameters (signature).Select ((d, i) => Argument (d, args [i])).ToArray ();
		try {
			return method is ConstructorInfo ctor ? ctor.Invoke (values) : method.Invoke (self, values);
		} catch (TargetInvocationException e) {
			ExceptionDispatchInfo.Throw (e.InnerException!);
			throw;
		}
	}

	public static unsafe object? Invoke (string encodedMember, object? self, Type type, JniArgumentValue* args)
	{
		int dot = encodedMember.IndexOf ('.');
		return Invoke (self, type, encodedMember [..dot], encodedMember [(dot + 1)..], args);
	}

	static object? Argument (string descriptor, JniArgumentValue v) => descriptor [0] switch {
		'Z' => v.z, 'B' => v.b, 'C' => v.c, 'S' => v.s, 'I' => v.i, 'J' => v.j, 'F' => v.f, 'D' => v.d, _ => Target (v.l),
	};

	// Managed value of a Java object: strings and primitives as they are, other objects wrapped as peers.
	public static T ToManaged<T> (object? value) => value is null or T && (typeof (T).IsValueType || typeof (T) == typeof (string))
		? (T) value!
		: (T) (object) typeof (Java.Lang.Object).GetMethod ("GetObject", [typeof (IntPtr), typeof (JniHandleOwnership)])!
			.MakeGenericMethod (typeof (T)).Invoke (null, [NewRef (value), JniHandleOwnership.TransferLocalRef])!;

	public static object? ToJava (object? value) => value is IJavaObject peer ? Target (peer.Handle) : value;
}

public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

[AttributeUsage (AttributeTargets.All, AllowMultiple = false)]
public sealed class RegisterAttribute : Attribute {
	public RegisterAttribute (string name) => Name = name;
	public RegisterAttribute (string name, string signature, string connector) : this (name) { Signature = signature; Connector = connector; }
	public string Name { get; }
	public string? Signature { get; }
	public string? Connector { get; }
	public bool DoNotGenerateAcw { get; set; }
}

[AttributeUsage (AttributeTargets.Class)]
public sealed class AnnotationAttribute (string javaName) : Attribute {
	public string JavaName { get; } = javaName;
}

public interface IJavaObject : IDisposable {
	IntPtr Handle { get; }
}

[StructLayout (LayoutKind.Explicit)]
public struct JValue {
	[FieldOffset (0)] internal JniArgumentValue value;
	public JValue (bool value) => this.value = new JniArgumentValue (value);
	public JValue (sbyte value) => this.value = new JniArgumentValue (value);
	public JValue (char value) => this.value = new JniArgumentValue (value);
	public JValue (short value) => this.value = new JniArgumentValue (value);
	public JValue (int value) => this.value = new JniArgumentValue (value);
	public JValue (long value) => this.value = new JniArgumentValue (value);
	public JValue (float value) => this.value = new JniArgumentValue (value);
	public JValue (double value) => this.value = new JniArgumentValue (value);
	public JValue (IntPtr value) => this.value = new JniArgumentValue (value);
	public JValue (IJavaObject? value) => this.value = new JniArgumentValue (value?.Handle ?? IntPtr.Zero);
}

public static class JNINativeWrapper {
	/// <summary>
	/// Gives the delegate back unchanged, without the exception-catching wrapper that Mono.Android
	/// builds around it.
	/// </summary>
	public static Delegate CreateDelegate (Delegate dlg) => dlg;
}

public sealed class XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : JniPeerMembers (jniPeerTypeName, managedPeerType) {
}
