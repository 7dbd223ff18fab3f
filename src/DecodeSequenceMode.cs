/*
 * Binds a Java enum from the Kotlin JSON library as a sealed managed subclass of Java.Lang.Enum.
 * The three constant properties fetch static Java fields and wrap them as peers. Entries, ValueOf
 * and Values forward to static Java methods. All of them, along with class_ref and the threshold
 * overrides, resolve through the single _members table, which pairs the JNI class name with this
 * managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlinx.Serialization.Json;

[global::Android.Runtime.Register ("kotlinx/serialization/json/DecodeSequenceMode", DoNotGenerateAcw=true)]
public sealed class DecodeSequenceMode : global::Java.Lang.Enum {

	// Metadata.xml XPath field reference: path="/api/package[@name='kotlinx.serialization.json']/enum-class[@name='DecodeSequenceMode']/field[@name='ARRAY_WRAPPED']"
	[Register ("ARRAY_WRAPPED")]
	public static global::Kotlinx.Serialization.Json.DecodeSequenceMode ArrayWrapped {
		get {
			// Reads the Java static field by name plus JNI type signature and passes ownership of
			// the returned local reference to the wrapper, so no explicit delete follows.
			return global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.DecodeSequenceMode>(_members.StaticFields.GetObjectValue ("ARRAY_WRAPPED.Lkotlinx/serialization/json/DecodeSequenceMode;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='kotlinx.serialization.json']/enum-class[@name='DecodeSequenceMode']/field[@name='AUTO_DETECT']"
	[Register ("AUTO_DETECT")]
	public static global::Kotlinx.Serialization.Json.DecodeSequenceMode AutoDetect {
		get {
			return global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.DecodeSequenceMode>(_members.StaticFields.GetObjectValue ("AUTO_DETECT.Lkotlinx/serialization/json/DecodeSequenceMode;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='kotlinx.serialization.json']/enum-class[@name='DecodeSequenceMode']/field[@name='WHITESPACE_SEPARATED']"
	[Register ("WHITESPACE_SEPARATED")]
	public static global::Kotlinx.Serialization.Json.DecodeSequenceMode WhitespaceSeparated {
		get {
			return global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.DecodeSequenceMode>(_members.StaticFields.GetObjectValue ("WHITESPACE_SEPARATED.Lkotlinx/serialization/json/DecodeSequenceMode;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Class handle taken from the peer type in _members. Other managed code can use it for raw JNI
	/// calls against this enum class.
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
		// Lets inherited members such as name or ordinal dispatch through this class's own member
		// table.
		get { return _members; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This is used in construction of Android.Runtime.JavaObject instances and doesn't use fields or methods.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "This is used in construction of Android.Runtime.JavaObject instances and doesn't use fields or methods.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// The base class reads this Java class and ThresholdType together. Both come from
		// _members, so they cannot disagree.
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
	/// Wraps a Java reference the runtime already holds. Ownership of that reference follows the
	/// transfer argument.
	/// </summary>
	internal DecodeSequenceMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	public static unsafe global::Kotlin.Enums.IEnumEntries? Entries {
		[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
		get {
			const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";

			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Forwards to the static Java getEntries() with no arguments. A null returned handle
			// becomes a null result.
			return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/enum-class[@name='DecodeSequenceMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lkotlinx/serialization/json/DecodeSequenceMode;", "")]
	public static unsafe global::Kotlinx.Serialization.Json.DecodeSequenceMode ValueOf (string value)
	{
		const string __id = "valueOf.(Ljava/lang/String;)Lkotlinx/serialization/json/DecodeSequenceMode;";
		// The managed argument becomes a new Java string local reference, and the finally block
		// below releases it.
		IntPtr native_value = JNIEnv.NewString (value);
		try {
			// A single JniArgumentValue holds the string handle that the Java method receives as
			// its only parameter.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_value);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The lookup is by constant name and is case-sensitive on the Java side. For example,
			// "AUTO_DETECT" maps to the object AutoDetect wraps, and a name that matches no
			// constant throws from Java.
			return global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.DecodeSequenceMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Releasing the reference in finally keeps a throwing call from leaking a JNI local
			// reference.
			JNIEnv.DeleteLocalRef (native_value);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/enum-class[@name='DecodeSequenceMode']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lkotlinx/serialization/json/DecodeSequenceMode;", "")]
	public static unsafe global::Kotlinx.Serialization.Json.DecodeSequenceMode[] Values ()
	{
		const string __id = "values.()[Lkotlinx/serialization/json/DecodeSequenceMode;";
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		// The returned Java array is converted into a managed array of wrapped constants.
		// TransferLocalRef lets GetArray free the array reference afterwards.
		return (global::Kotlinx.Serialization.Json.DecodeSequenceMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Kotlinx.Serialization.Json.DecodeSequenceMode));
	}

	/// <summary>
	/// Declared last, but as a static initializer it is set before any static property or method
	/// above uses it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/json/DecodeSequenceMode", typeof (DecodeSequenceMode));
}
