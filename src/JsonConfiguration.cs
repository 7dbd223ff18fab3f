/*
 * Wraps a Java-side kotlinx JSON configuration object so .NET code can read its settings. Each
 * getter calls the matching Java method nonvirtually through the static _members table, keyed by a
 * "name.signature" string. It then converts the result: booleans pass straight through, strings
 * are copied into .NET strings, and objects are wrapped as managed peers. ClassDiscriminatorMode
 * is the only option that can also be written; the others have no setter here. Instances come
 * either from an existing Java reference through the internal constructor, or from the public
 * constructor, which creates a new Java object with the no-argument Java constructor.
 */
using System;
using Java.Interop;

namespace Kotlinx.Serialization.Json;

// Metadata.xml XPath class reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonConfiguration']"
[global::Android.Runtime.Register ("kotlinx/serialization/json/JsonConfiguration", DoNotGenerateAcw=true)]
public sealed class JsonConfiguration : global::Java.Lang.Object {
	/// <summary>
	/// JNI handle of the Java class, read from _members.
	/// </summary>
	internal new static nint class_ref {
		get => _members.JniPeerType.PeerReference.Handle;
	}

	/// <summary>
	/// Hidden from the debugger and the editor; hands the base type the shared table it uses to
	/// reach JsonConfiguration's Java members.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get => _members;
	}

	/// <summary>
	/// Java class handle for the base type, the same value as class_ref.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get => _members.JniPeerType.PeerReference.Handle;
	}

	/// <summary>
	/// Managed type recorded in _members, which is JsonConfiguration itself.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get => _members.ManagedPeerType;
	}

	/// <summary>
	/// Shared by every instance; each getter and the one setter resolve their Java methods here by
	/// __id.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("kotlinx/serialization/json/JsonConfiguration", typeof (JsonConfiguration));

	/// <summary>
	/// Wraps a Java reference obtained elsewhere, such as from a Java call that returns a
	/// configuration; transfer sets who owns that reference.
	/// </summary>
	internal JsonConfiguration (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonConfiguration']/constructor[@name='JsonConfiguration' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe JsonConfiguration () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// The base call leaves the handle empty; if a handle is already attached when the body
		// runs, the Java object exists and must not be created again.
		if (Handle != IntPtr.Zero)
			return;

		// ()V is the JNI signature of the Java no-argument constructor.
		const string __id = "()V";

		// Allocates the Java object for the runtime type and returns a local reference to it.
		var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
		// The wrapper takes ownership of that reference; this must come before
		// FinishCreateInstance, which needs this to carry the new handle.
		SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		// Runs the Java constructor on the new object with no arguments, completing creation.
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonConfiguration']/method[@name='getAllowSpecialFloatingPointValues' and count(parameter)=0]"
	public unsafe bool AllowSpecialFloatingPointValues {
		// Read-only view of the option: there is no setter, so the value is whatever the Java
		// object holds.
		[global::Android.Runtime.Register ("getAllowSpecialFloatingPointValues", "()Z", "")]
		get {
			// Same key format as everywhere here: the Java method name, a dot, then the JNI
			// signature.
			const string __id = "getAllowSpecialFloatingPointValues.()Z";
			try {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonConfiguration']/method[@name='getAllowStructuredMapKeys' and count(parameter)=0]"
	public unsafe bool AllowStructuredMapKeys {
		// Read-only bool from getAllowStructuredMapKeys.
		[global::Android.Runtime.Register ("getAllowStructuredMapKeys", "()Z", "")]
		get {
			const string __id = "getAllowStructuredMapKeys.()Z";
			try {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonConfiguration']/method[@name='getAllowTrailingComma' and count(parameter)=0]"
	public unsafe bool AllowTrailingComma {
		// Read-only bool from getAllowTrailingComma; each read makes a new JNI call.
		[global::Android.Runtime.Register ("getAllowTrailingComma", "()Z", "")]
		get {
			const string __id = "getAllowTrailingComma.()Z";
			try {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonConfiguration']/method[@name='getClassDiscriminator' and count(parameter)=0]"
	public unsafe string? ClassDiscriminator {
		// Nullable string read from getClassDiscriminator.
		[global::Android.Runtime.Register ("getClassDiscriminator", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getClassDiscriminator.()Ljava/lang/String;";
			try {
				// The returned local reference is handed to GetString, which copies the text and
				// releases the reference.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonConfiguration']/method[@name='getClassDiscriminatorMode' and count(parameter)=0]"
	public unsafe global::Kotlinx.Serialization.Json.ClassDiscriminatorMode ClassDiscriminatorMode {
		// Read-write, unlike the other options of this class; the getter wraps the returned Java
		// object and takes over its local reference.
		[global::Android.Runtime.Register ("getClassDiscriminatorMode", "()Lkotlinx/serialization/json/ClassDiscriminatorMode;", "")]
		get {
			const string __id = "getClassDiscriminatorMode.()Lkotlinx/serialization/json/ClassDiscriminatorMode;";
			try {
				return global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.ClassDiscriminatorMode> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("setClassDiscriminatorMode", "(Lkotlinx/serialization/json/ClassDiscriminatorMode;)V", "")]
		set {
			const string __id = "setClassDiscriminatorMode.(Lkotlinx/serialization/json/ClassDiscriminatorMode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is sent as a null handle; otherwise the wrapper's existing Java handle is
				// passed.
				__args [0] = new JniArgumentValue ((value is null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the value's wrapper alive until the Java setter returns, so its handle
				// stays valid during the call.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonConfiguration']/method[@name='getCoerceInputValues' and count(parameter)=0]"
	public unsafe bool CoerceInputValues {
		// Read-only bool from getCoerceInputValues.
		[global::Android.Runtime.Register ("getCoerceInputValues", "()Z", "")]
		get {
			const string __id = "getCoerceInputValues.()Z";
			try {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonConfiguration']/method[@name='getDecodeEnumsCaseInsensitive' and count(parameter)=0]"
	public unsafe bool DecodeEnumsCaseInsensitive {
		// Read-only bool from getDecodeEnumsCaseInsensitive.
		[global::Android.Runtime.Register ("getDecodeEnumsCaseInsensitive", "()Z", "")]
		get {
			const string __id = "getDecodeEnumsCaseInsensitive.()Z";
			try {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonConfiguration']/method[@name='getEncodeDefaults' and count(parameter)=0]"
	public unsafe bool EncodeDefaults {
		// Read-only bool from getEncodeDefaults.
		[global::Android.Runtime.Register ("getEncodeDefaults", "()Z", "")]
		get {
			const string __id = "getEncodeDefaults.()Z";
			try {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonConfiguration']/method[@name='getExplicitNulls' and count(parameter)=0]"
	public unsafe bool ExplicitNulls {
		// Read-only bool from getExplicitNulls.
		[global::Android.Runtime.Register ("getExplicitNulls", "()Z", "")]
		get {
			const string __id = "getExplicitNulls.()Z";
			try {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonConfiguration']/method[@name='getIgnoreUnknownKeys' and count(parameter)=0]"
	public unsafe bool IgnoreUnknownKeys {
		// Read-only bool from getIgnoreUnknownKeys.
		[global::Android.Runtime.Register ("getIgnoreUnknownKeys", "()Z", "")]
		get {
			const string __id = "getIgnoreUnknownKeys.()Z";
			try {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonConfiguration']/method[@name='isLenient' and count(parameter)=0]"
	public unsafe bool IsLenient {
		// Named IsLenient here, while the Java method stays isLenient, which __id must keep.
		[global::Android.Runtime.Register ("isLenient", "()Z", "")]
		get {
			const string __id = "isLenient.()Z";
			try {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonConfiguration']/method[@name='getNamingStrategy' and count(parameter)=0]"
	public unsafe global::Kotlinx.Serialization.Json.IJsonNamingStrategy NamingStrategy {
		// Returns the naming strategy as a managed IJsonNamingStrategy that wraps the Java object.
		[global::Android.Runtime.Register ("getNamingStrategy", "()Lkotlinx/serialization/json/JsonNamingStrategy;", "")]
		get {
			const string __id = "getNamingStrategy.()Lkotlinx/serialization/json/JsonNamingStrategy;";
			try {
				// TransferLocalRef lets GetObject take over the returned reference.
				return global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonNamingStrategy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonConfiguration']/method[@name='getPrettyPrint' and count(parameter)=0]"
	public unsafe bool PrettyPrint {
		// Read-only bool from getPrettyPrint.
		[global::Android.Runtime.Register ("getPrettyPrint", "()Z", "")]
		get {
			const string __id = "getPrettyPrint.()Z";
			try {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonConfiguration']/method[@name='getPrettyPrintIndent' and count(parameter)=0]"
	public unsafe string? PrettyPrintIndent {
		// Indent text from getPrettyPrintIndent, copied into a .NET string that may be null.
		[global::Android.Runtime.Register ("getPrettyPrintIndent", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getPrettyPrintIndent.()Ljava/lang/String;";
			try {
				// Same conversion as ClassDiscriminator: the local reference is released once the
				// text is copied.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonConfiguration']/method[@name='getUseAlternativeNames' and count(parameter)=0]"
	public unsafe bool UseAlternativeNames {
		// Read-only bool from getUseAlternativeNames.
		[global::Android.Runtime.Register ("getUseAlternativeNames", "()Z", "")]
		get {
			const string __id = "getUseAlternativeNames.()Z";
			try {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonConfiguration']/method[@name='getUseArrayPolymorphism' and count(parameter)=0]"
	public unsafe bool UseArrayPolymorphism {
		// Read-only bool from getUseArrayPolymorphism, the last option exposed here.
		[global::Android.Runtime.Register ("getUseArrayPolymorphism", "()Z", "")]
		get {
			const string __id = "getUseArrayPolymorphism.()Z";
			try {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}
	}

}
