/*
 * Wraps a Java object that implements the JsonClassDiscriminator annotation interface so managed
 * code can call it as IJsonClassDiscriminator. The constructor checks that the handle is an
 * instance of that interface, then keeps a global reference to the object's concrete class. Each
 * outbound call looks up its method ID on that class once, caches it, and invokes it through
 * JNIEnv. The n_ methods run the opposite way: when Java calls a managed implementation, they
 * resolve the managed peer, call the interface member and turn the result back into a JNI value.
 * Each Get…Handler method creates its delegate on first use. Dispose frees the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Lang.Annotation;

namespace Kotlinx.Serialization.Json;

[global::Android.Runtime.Register ("kotlinx/serialization/json/JsonClassDiscriminator", DoNotGenerateAcw = true)]
internal class IJsonClassDiscriminatorInvoker : global::Java.Lang.Object, global::Kotlinx.Serialization.Json.IJsonClassDiscriminator {
	/// <summary>
	/// Global reference to the wrapped object's runtime class, not the interface. Method IDs are
	/// resolved on it, so it must stay valid until Dispose.
	/// </summary>
	IntPtr class_ref;

	/// <summary>
	/// Handle of the interface's own Java class. Validate uses it for the instance check.
	/// </summary>
	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This is used in construction of Android.Runtime.JavaObject instances and doesn't use fields or methods.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "This is used in construction of Android.Runtime.JavaObject instances and doesn't use fields or methods.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This is used in construction of Android.Runtime.JavaObject instances and doesn't use fields or methods.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "This is used in construction of Android.Runtime.JavaObject instances and doesn't use fields or methods.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Returns the concrete class captured in the constructor rather than the interface class.
		get { return class_ref; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This is used in construction of Android.Runtime.JavaObject instances and doesn't use fields or methods.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "This is used in construction of Android.Runtime.JavaObject instances and doesn't use fields or methods.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	public static IJsonClassDiscriminator? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		// Wraps a raw handle as the interface. The transfer argument decides whether the reference
		// is adopted or left to the caller.
		return global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonClassDiscriminator> (handle, transfer);
	}

	static IntPtr Validate (IntPtr handle)
	{
		// This check runs before the base constructor takes the handle. An object of the wrong
		// type fails here with an InvalidCastException that names its Java class, instead of
		// yielding a wrapper whose method lookups fail later.
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "kotlinx.serialization.json.JsonClassDiscriminator"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// The zero check, together with the reset below, means a second Dispose does not delete
		// the same global reference again.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		// The base disposal runs after class_ref is released, because that release does not need
		// Handle.
		base.Dispose (disposing);
	}

	public IJsonClassDiscriminatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a local reference, valid only in the current JNI frame. It is
		// promoted to a global reference so it lasts as long as this wrapper, and the local one is
		// then freed.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_discriminator;
#pragma warning disable 0169
	/// <summary>
	/// Builds the marshalling delegate for the Java-to-managed path on first request and returns
	/// the same instance afterwards.
	/// </summary>
	static Delegate GetDiscriminatorHandler ()
	{
		if (cb_discriminator is null)
			cb_discriminator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Discriminator);
		return cb_discriminator;
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Interface methods are preserved")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Interface methods are preserved")]
	static IntPtr n_Discriminator (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer is used because Java still owns native__this during the callback. The
		// managed string result goes back to Java as a new local reference.
		global::Kotlinx.Serialization.Json.IJsonClassDiscriminator __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonClassDiscriminator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.Discriminator ());
	}
#pragma warning restore 0169

	IntPtr id_discriminator;
	public unsafe string Discriminator ()
	{
		// Zero means the ID has not been looked up yet. After the first call, each instance reuses
		// its own cached ID.
		if (id_discriminator == IntPtr.Zero)
			id_discriminator = JNIEnv.GetMethodID (class_ref, "discriminator", "()Ljava/lang/String;");
		// TransferLocalRef lets GetString free the Java string reference once it has been copied
		// into a managed string.
		return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_discriminator), JniHandleOwnership.TransferLocalRef)!;
	}

	static Delegate? cb_annotationType;
#pragma warning disable 0169
	static Delegate GetAnnotationTypeHandler ()
	{
		if (cb_annotationType is null)
			cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
		return cb_annotationType;
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Interface methods are preserved")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Interface methods are preserved")]
	static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
	{
		global::Kotlinx.Serialization.Json.IJsonClassDiscriminator __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonClassDiscriminator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Java receives a new local reference to the class object, not the managed peer's own
		// handle.
		return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
	}
#pragma warning restore 0169

	IntPtr id_annotationType;
	public unsafe global::Java.Lang.Class AnnotationType ()
	{
		if (id_annotationType == IntPtr.Zero)
			id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
		// The Java Class object is wrapped as a peer, which takes over the local reference
		// returned by the call.
		return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef)!;
	}

	static Delegate? cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
	static Delegate GetEquals_Ljava_lang_Object_Handler ()
	{
		if (cb_equals_Ljava_lang_Object_ is null)
			cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
		return cb_equals_Ljava_lang_Object_;
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Interface methods are preserved")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Interface methods are preserved")]
	static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
	{
		global::Kotlinx.Serialization.Json.IJsonClassDiscriminator __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonClassDiscriminator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A null native_obj gives a null obj, so Java's equals(null) reaches the managed Equals as
		// null.
		global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
		return __this.Equals (obj);
	}
#pragma warning restore 0169

	IntPtr id_equals_Ljava_lang_Object_;
	public unsafe bool Equals (global::Java.Lang.Object? obj)
	{
		if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
			id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
		// The single JValue carries the peer's handle as the Java equals argument.
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (obj);
		// The comparison is done by the Java object's own equals, so two wrappers of equal Java
		// annotations compare equal.
		return JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
	}

	static Delegate? cb_hashCode;
#pragma warning disable 0169
	static Delegate GetGetHashCodeHandler ()
	{
		if (cb_hashCode is null)
			cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
		return cb_hashCode;
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Interface methods are preserved")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Interface methods are preserved")]
	static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
	{
		global::Kotlinx.Serialization.Json.IJsonClassDiscriminator __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonClassDiscriminator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The int returned by the managed implementation is passed straight back to Java as the
		// hashCode result.
		return __this.GetHashCode ();
	}
#pragma warning restore 0169

	IntPtr id_hashCode;
	public unsafe int GetHashCode ()
	{
		if (id_hashCode == IntPtr.Zero)
			id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
		// Hashing is done by the Java object's hashCode, so objects that compare equal through
		// Equals above hash alike.
		return JNIEnv.CallIntMethod  (Handle, id_hashCode);
	}

	static Delegate? cb_toString;
#pragma warning disable 0169
	static Delegate GetToStringHandler ()
	{
		if (cb_toString is null)
			cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
		return cb_toString;
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Interface methods are preserved")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Interface methods are preserved")]
	static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
	{
		global::Kotlinx.Serialization.Json.IJsonClassDiscriminator __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonClassDiscriminator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The managed text becomes a new Java string that the JVM receives as the return value.
		return JNIEnv.NewString (__this.ToString ());
	}
#pragma warning restore 0169

	IntPtr id_toString;
	public unsafe string ToString ()
	{
		if (id_toString == IntPtr.Zero)
			id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
		// The Java toString result is copied into a managed string, and its local reference is
		// released.
		return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Names the interface's Java class. JniPeerMembers, ThresholdType and java_class_ref all
	/// resolve through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/json/JsonClassDiscriminator", typeof (IJsonClassDiscriminatorInvoker));
}
