/*
 * Wraps a Java object implementing InternalJsonWriter so C# can call release, write, writeChar,
 * writeLong and writeQuoted on it. It also supplies the native callbacks used when Java calls
 * those methods on a C# implementation. The constructor checks the handle against the interface's
 * class, then keeps a global reference to the object's own class. Method IDs are looked up on that
 * class the first time each method is called and cached per instance. Dispose frees the class
 * reference before the base object is disposed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlinx.Serialization.Json.Internal;

[global::Android.Runtime.Register ("kotlinx/serialization/json/internal/InternalJsonWriter", DoNotGenerateAcw=true)]
internal class IInternalJsonWriterInvoker : global::Java.Lang.Object, global::Kotlinx.Serialization.Json.Internal.IInternalJsonWriter {
	static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/json/internal/InternalJsonWriter", typeof (IInternalJsonWriterInvoker));

	/// <summary>
	/// The interface's class, taken from the member table. Validate uses it to test handles, while
	/// method lookups use class_ref.
	/// </summary>
	static nint java_class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {return _members;}
	}

	/// <summary>
	/// Reports the object's runtime class rather than the interface, and is zero after Dispose.
	/// </summary>
	protected override nint ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	nint class_ref;

	public static global::Kotlinx.Serialization.Json.Internal.IInternalJsonWriter GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.Internal.IInternalJsonWriter> (handle, transfer)!;
	}

	/// <summary>
	/// Runs inside the base-constructor argument, so a handle of another class throws
	/// InvalidCastException, naming both classes, before any peer state exists.
	/// </summary>
	static nint Validate (nint handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "kotlinx.serialization.json.internal.InternalJsonWriter"));
		return handle;
	}

	/// <summary>
	/// Zeroing class_ref after deleting it means a second Dispose skips the delete; the base
	/// dispose runs last.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// GetObjectClass returns a local reference, which is valid only in the current JNI frame. It
	/// is copied to a global reference kept in class_ref, and the local one is freed at once.
	/// </summary>
	public IInternalJsonWriterInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_release;
#pragma warning disable 0169
	/// <summary>
	/// Created on first request and cached in a static field, so every later request gets the same
	/// delegate.
	/// </summary>
	static Delegate GetReleaseHandler ()
	{
		if (cb_release == null)
			cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
		return cb_release;
	}

	/// <summary>
	/// Finds the managed peer for native__this without taking ownership of the reference, then
	/// forwards the call to its Release.
	/// </summary>
	static void n_Release (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.Internal.IInternalJsonWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Release ();
	}
#pragma warning restore 0169

	IntPtr id_release;
	public unsafe void Release ()
	{
		if (id_release == IntPtr.Zero)
			id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
		JNIEnv.CallVoidMethod (Handle, id_release);
	}

	static Delegate? cb_write_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetWrite_Ljava_lang_String_Handler ()
	{
		if (cb_write_Ljava_lang_String_ == null)
			cb_write_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Write_Ljava_lang_String_);
		return cb_write_Ljava_lang_String_;
	}

	/// <summary>
	/// The Java string is read without taking ownership, since the calling Java frame still holds
	/// that reference.
	/// </summary>
	static void n_Write_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.Internal.IInternalJsonWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Write (p0);
	}
#pragma warning restore 0169

	IntPtr id_write_Ljava_lang_String_;
	public unsafe void Write (string? p0)
	{
		if (id_write_Ljava_lang_String_ == IntPtr.Zero)
			id_write_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "write", "(Ljava/lang/String;)V");
		// The new Java string is a local reference freed in the finally block, so it is released
		// even when the call throws.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_write_Ljava_lang_String_, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	static Delegate? cb_writeChar_C;
#pragma warning disable 0169
	static Delegate GetWriteChar_CHandler ()
	{
		if (cb_writeChar_C == null)
			cb_writeChar_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPC_V) n_WriteChar_C);
		return cb_writeChar_C;
	}

	static void n_WriteChar_C (nint jnienv, nint native__this, char p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.Internal.IInternalJsonWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.WriteChar (p0);
	}
#pragma warning restore 0169

	IntPtr id_writeChar_C;
	public unsafe void WriteChar (char p0)
	{
		if (id_writeChar_C == IntPtr.Zero)
			id_writeChar_C = JNIEnv.GetMethodID (class_ref, "writeChar", "(C)V");
		// A char is passed by value, so there is no reference to free afterwards; the one-element
		// argument array lives on the stack.
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		JNIEnv.CallVoidMethod (Handle, id_writeChar_C, __args);
	}

	static Delegate? cb_writeLong_J;
#pragma warning disable 0169
	static Delegate GetWriteLong_JHandler ()
	{
		if (cb_writeLong_J == null)
			cb_writeLong_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_WriteLong_J);
		return cb_writeLong_J;
	}

	static void n_WriteLong_J (nint jnienv, nint native__this, long p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.Internal.IInternalJsonWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.WriteLong (p0);
	}
#pragma warning restore 0169

	IntPtr id_writeLong_J;
	public unsafe void WriteLong (long p0)
	{
		if (id_writeLong_J == IntPtr.Zero)
			id_writeLong_J = JNIEnv.GetMethodID (class_ref, "writeLong", "(J)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		JNIEnv.CallVoidMethod (Handle, id_writeLong_J, __args);
	}

	static Delegate? cb_writeQuoted_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetWriteQuoted_Ljava_lang_String_Handler ()
	{
		if (cb_writeQuoted_Ljava_lang_String_ == null)
			cb_writeQuoted_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteQuoted_Ljava_lang_String_);
		return cb_writeQuoted_Ljava_lang_String_;
	}

	static void n_WriteQuoted_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.Internal.IInternalJsonWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.WriteQuoted (p0);
	}
#pragma warning restore 0169

	IntPtr id_writeQuoted_Ljava_lang_String_;
	public unsafe void WriteQuoted (string? p0)
	{
		if (id_writeQuoted_Ljava_lang_String_ == IntPtr.Zero)
			id_writeQuoted_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "writeQuoted", "(Ljava/lang/String;)V");
		// Same string handling as Write: the local reference is freed whatever the Java call does.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_writeQuoted_Ljava_lang_String_, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
