// Stand-in host: the Java.Interop layer (references, argument values, peer member tables, type map).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop;

/// <summary>
/// Holds only the handle. The Java.Interop struct also records whether the reference is local,
/// global or weak global, which this stub drops.
/// </summary>
public readonly struct JniObjectReference (IntPtr handle) {
	public IntPtr Handle { get; } = handle;
	public bool IsValid => Handle != IntPtr.Zero;
}

[StructLayout (LayoutKind.Explicit)]
public struct JniArgumentValue {
	[FieldOffset (0)] internal bool z;
	[FieldOffset (0)] internal sbyte b;
	[FieldOffset (0)] internal char c;
	[FieldOffset (0)] internal short s;
	[FieldOffset (0)] internal int i;
	[FieldOffset (0)] internal long j;
	[FieldOffset (0)] internal float f;
	[FieldOffset (0)] internal double d;
	[FieldOffset (0)] internal IntPtr l;
	public JniArgumentValue (bool value) => z = value;
	public JniArgumentValue (sbyte value) => b = value;
	public JniArgumentValue (char value) => c = value;
	public JniArgumentValue (short value) => s = value;
	public JniArgumentValue (int value) => i = value;
	public JniArgumentValue (long value) => j = value;
	public JniArgumentValue (float value) => f = value;
	public JniArgumentValue (double value) => d = value;
	public JniArgumentValue (IntPtr value) => l = value;
}

public interface IJavaPeerable {
	JniObjectReference PeerReference { get; }
}

[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
public sealed class JavaTypeParametersAttribute (string[] typeParameters) : Attribute {
	public string[] TypeParameters { get; } = typeParameters;
}

public sealed class JniType (string name) {
	public string Name { get; } = name;
	public JniObjectReference PeerReference { get; } = new (Jvm.NewRef (Jvm.FindClass (name)));
}

public class JniPeerMembers {
	JniType? type;

	public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
	{
		JniPeerTypeName = jniPeerTypeName;
		ManagedPeerType = managedPeerType;
		InstanceMethods = new (this);
		StaticMethods = new (this);
		StaticFields = new (this);
	}

	public string JniPeerTypeName { get; }
	public Type ManagedPeerType { get; }
	public JniType JniPeerType => type ??= new JniType (JniPeerTypeName);
	internal Type Class => (Type) Jvm.Target (JniPeerType.PeerReference.Handle)!;
	public JniInstanceMethods InstanceMethods { get; }
	public JniStaticMethods StaticMethods { get; }
	public JniStaticFields StaticFields { get; }

	public sealed unsafe class JniInstanceMethods (JniPeerMembers members) {
		object? Call (string id, IJavaPeerable self, JniArgumentValue* args) => Jvm.Invoke (id, Jvm.Target (self.PeerReference.Handle), members.Class, args);

		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			=> new (Jvm.NewRef (Jvm.Invoke (null, members.Class, "<init>", constructorSignature, parameters)));
		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }

		public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters);
		public bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Call (encodedMember, self, parameters)!;
		public int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Call (encodedMember, self, parameters)!;
		public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new (Jvm.NewRef (Call (encodedMember, self, parameters)));
		public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters);
		public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Call (encodedMember, self, parameters)!;
		public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Call (encodedMember, self, parameters)!;
		public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new (Jvm.NewRef (Call (encodedMember, self, parameters)));
	}

	public sealed unsafe class JniStaticMethods (JniPeerMembers members) {
		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => new (Jvm.NewRef (Jvm.Invoke (encodedMember, null, members.Class, parameters)));
	}

	public sealed class JniStaticFields (JniPeerMembers members) {
		public JniObjectReference GetObjectValue (string encodedMember)
		{
			var name = encodedMember [..encodedMember.IndexOf ('.')];
			// A static field named like a nested class (a Kotlin Companion) carries a trailing '_' in C#.
			var field = members.Class.GetField (name, BindingFlags.Public | BindingFlags.Static) ?? members.Class.GetField (name + "_", BindingFlags.Public | BindingFlags.Static) ?? throw new java.lang.NoSuchFieldError (members.JniPeerTypeName + "." + name);
			return new (Jvm.NewRef (field.GetValue (null)));
		}
	}
}

// The runtime's Java-to-managed type map: the package lookups that each binding assembly registers
// from its __TypeRegistrations.RegisterPackages, then the types marked [Register] with the Java name.
public static class TypeManager {
	static readonly Dictionary<string, List<Converter<string, Type>>> packageLookups = new ();
	static readonly HashSet<Assembly> started = new ();
	static readonly Dictionary<string, Type?> types = new ();

	public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
	{
		lock (packageLookups)
			for (int i = 0; i < packages.Length; i++) {
				if (!packageLookups.TryGetValue (packages [i], out var list))
					packageLookups [packages [i]] = list = new ();
				list.Add (lookups [i]);
			}
	}

	public static string? LookupTypeMapping (string[] mappings, string javaType)
	{
		var entry = mappings.FirstOrDefault (m => m.StartsWith (javaType + ":", StringComparison.Ordinal));
		return entry? [(javaType.Length + 1)..].Replace ('/', '+');
	}

	public static Type? GetJavaToManagedType (string className)
	{
		lock (types) {
			if (!types.TryGetValue (className, out var type) && (type = Find (className)) != null)
				types [className] = type;
			return type;
		}
	}

	static Type? Find (string className)
	{
		var host = typeof (TypeManager).Assembly;
		var assemblies = AppDomain.CurrentDomain.GetAssemblies ()
			.Where (a => a == host || a.GetReferencedAssemblies ().Any (n => n.Name == host.GetName ().Name)).ToList ();
		foreach (var assembly in assemblies)
			if (started.Add (assembly))
				assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages")?.Invoke (null, null);
		int slash = className.LastIndexOf ('/');
		if (packageLookups.TryGetValue (slash < 0 ? "" : className [..slash], out var lookups))
			foreach (var lookup in lookups)
				if (lookup (className) is Type type)
					return type;
		var registered = assemblies.SelectMany (a => a.GetTypes ())
			.Where (t => t.GetCustomAttribute<RegisterAttribute> (false)?.Name == className).ToList ();
		return registered.FirstOrDefault (t => !t.IsInterface && !t.Name.EndsWith ("Invoker")) ?? registered.FirstOrDefault ();
	}

	// The class that peers of a bound interface or abstract class are made of.
	internal static Type? InvokerOf (Type type)
	{
		var connector = type.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
		return string.IsNullOrEmpty (connector) ? type.Assembly.GetType (type.FullName + "Invoker") : type.Assembly.GetType (connector);
	}
}
