/*
 * Exposes a Java enum from the Kotlin JSON library to managed code as a sealed Java.Lang.Enum
 * subclass whose instances are proxies over JVM objects. Each constant property reads a static
 * field of the Java class through the shared _members table and wraps the returned reference as a
 * managed peer. Entries, ValueOf and Values call the matching static Java methods the same way.
 * Every lookup and both threshold properties go through _members, which binds the JNI class name
 * to this managed type, and the runtime uses the internal constructor when it wraps a handle of
 * this Java type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlinx.Serialization.Json;

[global::Android.Runtime.Register ("kotlinx/serialization/json/ClassDiscriminatorMode", DoNotGenerateAcw=true)]
public sealed class ClassDiscriminatorMode : global::Java.Lang.Enum {

	// Metadata.xml XPath field reference: path="/api/package[@name='kotlinx.serialization.json']/enum-class[@name='ClassDiscriminatorMode']/field[@name='ALL_JSON_OBJECTS']"
	[Register ("ALL_JSON_OBJECTS")]
	public static global::Kotlinx.Serialization.Json.ClassDiscriminatorMode AllJsonObjects {
		get {
			// The lookup key is the Java field name, a dot, then the field's JNI type signature.
			// TransferLocalRef hands the local reference from the field read over to the managed
			// peer, so nothing here deletes it.
			return global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.ClassDiscriminatorMode>(_members.StaticFields.GetObjectValue ("ALL_JSON_OBJECTS.Lkotlinx/serialization/json/ClassDiscriminatorMode;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='kotlinx.serialization.json']/enum-class[@name='ClassDiscriminatorMode']/field[@name='NONE']"
	[Register ("NONE")]
	public static global::Kotlinx.Serialization.Json.ClassDiscriminatorMode None {
		get {
			return global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.ClassDiscriminatorMode>(_members.StaticFields.GetObjectValue ("NONE.Lkotlinx/serialization/json/ClassDiscriminatorMode;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='kotlinx.serialization.json']/enum-class[@name='ClassDiscriminatorMode']/field[@name='POLYMORPHIC']"
	[Register ("POLYMORPHIC")]
	public static global::Kotlinx.Serialization.Json.ClassDiscriminatorMode Polymorphic {
		get {
			return global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.ClassDiscriminatorMode>(_members.StaticFields.GetObjectValue ("POLYMORPHIC.Lkotlinx/serialization/json/ClassDiscriminatorMode;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Raw JNI handle of the Java enum class, taken from the peer type held by _members, so it
	/// always names the same class the member lookups use.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This is used in construction of Android.Runtime.JavaObject instances and doesn't use fields or methods.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "This is used in construction of Android.Runtime.JavaObject instances and doesn't use fields or methods.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Gives the base class the member table bound to this Java class, so inherited JNI calls
		// resolve against it and not against Java.Lang.Enum.
		get { return _members; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This is used in construction of Android.Runtime.JavaObject instances and doesn't use fields or methods.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "This is used in construction of Android.Runtime.JavaObject instances and doesn't use fields or methods.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// ThresholdClass and ThresholdType both read from _members, so the Java class and managed
		// type the base class sees stay in step with JniPeerMembers.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This is used in construction of Android.Runtime.JavaObject instances and doesn't use fields or methods.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "This is used in construction of Android.Runtime.JavaObject instances and doesn't use fields or methods.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Called when the runtime wraps an existing Java reference. The transfer value decides whether
	/// the new peer adopts the handle or leaves it with the caller.
	/// </summary>
	internal ClassDiscriminatorMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	public static unsafe global::Kotlin.Enums.IEnumEntries? Entries {
		[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
		get {
			// The id is the Java method name, a dot, then its JNI signature. The static invoke
			// uses that pair to find the method on the class.
			const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";

			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The result is declared nullable because GetObject yields null when the returned
			// handle is null.
			return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/enum-class[@name='ClassDiscriminatorMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lkotlinx/serialization/json/ClassDiscriminatorMode;", "")]
	public static unsafe global::Kotlinx.Serialization.Json.ClassDiscriminatorMode ValueOf (string value)
	{
		const string __id = "valueOf.(Ljava/lang/String;)Lkotlinx/serialization/json/ClassDiscriminatorMode;";
		// Creates a Java string as a local reference. The finally block frees it whether or not
		// the Java call throws.
		IntPtr native_value = JNIEnv.NewString (value);
		try {
			// One stack slot is enough because valueOf takes a single parameter. The pointer is
			// valid only while this method runs.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_value);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Java valueOf either returns a constant or throws for an unknown name, which is why
			// the result is treated as non-null. For example, ValueOf("NONE") returns the same
			// Java object that None wraps.
			return global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.ClassDiscriminatorMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Freeing the argument's local reference here stops repeated calls, such as ValueOf in
			// a loop, from filling the JNI local reference table.
			JNIEnv.DeleteLocalRef (native_value);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/enum-class[@name='ClassDiscriminatorMode']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lkotlinx/serialization/json/ClassDiscriminatorMode;", "")]
	public static unsafe global::Kotlinx.Serialization.Json.ClassDiscriminatorMode[] Values ()
	{
		const string __id = "values.()[Lkotlinx/serialization/json/ClassDiscriminatorMode;";
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		// Java values() returns a new array on each call. GetArray takes over its local reference
		// and copies its elements into a managed array of peers.
		return (global::Kotlinx.Serialization.Json.ClassDiscriminatorMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Kotlinx.Serialization.Json.ClassDiscriminatorMode));
	}

	/// <summary>
	/// Although it is declared last, this static readonly initializer runs before any static member
	/// above first reads _members.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/json/ClassDiscriminatorMode", typeof (ClassDiscriminatorMode));
}
