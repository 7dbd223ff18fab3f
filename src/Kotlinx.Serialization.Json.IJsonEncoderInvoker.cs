/*
 * Lets managed code drive a Java object that implements kotlinx.serialization.json.JsonEncoder,
 * and gives Java a way to call into a managed implementation of the same interface. Each Java
 * method has two halves. The managed half looks up the method ID once against the object's own
 * class and caches it, packs the arguments into a stack-allocated JValue array, and makes the JNI
 * call. The static n_ half is reached through a delegate that is built on first request and then
 * reused; it turns the incoming JNI handles into managed peers and forwards to IJsonEncoder. The
 * constructor must validate the handle and capture a global class reference before any method
 * lookup, and Dispose releases that reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlinx.Serialization.Json;

/// <summary>
/// Ties this peer to the Java interface name used in every lookup below; DoNotGenerateAcw=true
/// means no Java-side wrapper class is produced for this type.
/// </summary>
[global::Android.Runtime.Register ("kotlinx/serialization/json/JsonEncoder", DoNotGenerateAcw=true)]
internal class IJsonEncoderInvoker : global::Java.Lang.Object, global::Kotlinx.Serialization.Json.IJsonEncoder {
	/// <summary>
	/// One peer-member table shared by all instances and keyed on the interface's Java name; it
	/// supplies JniPeerMembers, ThresholdType and the interface class handle that Validate checks
	/// against.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/json/JsonEncoder", typeof (IJsonEncoderInvoker));

	/// <summary>
	/// Handle of the interface class itself, not of the wrapped object's concrete class; it is used
	/// only for the instance-of test in Validate.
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
	/// Reports the per-instance class_ref, which is zero until the constructor body has run and
	/// again after Dispose.
	/// </summary>
	protected override nint ThresholdClass {
		get { return class_ref; }
	}

	/// <summary>
	/// The managed type recorded in _members, which is this invoker type.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Global reference to the concrete runtime class of the wrapped Java object. Every GetMethodID
	/// call uses it, so method IDs resolve against the class that actually implements the
	/// interface. This instance owns the reference and releases it in Dispose.
	/// </summary>
	nint class_ref;

	/// <summary>
	/// Hides the inherited GetObject so callers get an IJsonEncoder-typed result; transfer says
	/// whether the caller's reference on handle is taken over or left with the caller.
	/// </summary>
	public static new global::Kotlinx.Serialization.Json.IJsonEncoder GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		// The null-forgiving operator only silences the nullable warning; it adds no runtime
		// check.
		return global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (handle, transfer)!;
	}

	/// <summary>
	/// Runs inside the base(...) argument list of the constructor, so an incompatible handle is
	/// rejected before the base constructor ever receives it.
	/// </summary>
	static nint Validate (nint handle)
	{
		// When the object does not implement the interface, the exception message names the
		// object's actual class next to the expected interface name, which makes a wrong handle
		// easy to trace.
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "kotlinx.serialization.json.JsonEncoder"));
		// The handle is passed through unchanged when the check succeeds.
		return handle;
	}

	/// <summary>
	/// Releases the global class reference before handing off to base disposal; any cached method
	/// IDs are left in place but become unusable with it.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		// Guards against deleting the same global reference twice. Because the field is zeroed
		// right after, a second Dispose call skips the delete.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		// Zeroing also makes ThresholdClass report no class once the object is disposed.
		this.class_ref = IntPtr.Zero;
		// Base disposal runs last, so the wrapped object's handle still exists while the class
		// reference is being cleaned up.
		base.Dispose (disposing);
	}

	/// <summary>
	/// Validate runs first as part of the base call; the body can then use Handle because the base
	/// constructor has already stored it.
	/// </summary>
	public IJsonEncoderInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// Asks JNI for the wrapped object's concrete class. The result is a local reference and is
		// only valid in the current JNI frame.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		// Promotes the class to a global reference so it stays usable for method lookups made
		// later, on any call.
		class_ref = JNIEnv.NewGlobalRef (local_ref);
		// Once the global reference exists the local one is no longer needed, and deleting it
		// frees its slot in the local reference table.
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Static cache for the getJson callback delegate, shared by all instances; it stays null until
	/// the handler is first requested.
	/// </summary>
	static Delegate? cb_getJson;
#pragma warning disable 0169
	/// <summary>
	/// Builds the delegate over n_GetJson on first use and returns the same one afterward. The
	/// delegate type _JniMarshal_PP_L matches the callback's shape: two pointer parameters (env and
	/// this) and an object handle result.
	/// </summary>
	static Delegate GetGetJsonHandler ()
	{
		if (cb_getJson == null)
			cb_getJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJson);
		return cb_getJson;
	}

	/// <summary>
	/// Callback for a Java-side getJson call on a managed implementation. It looks up the managed
	/// peer for native__this and returns its Json value to Java.
	/// </summary>
	static nint n_GetJson (nint jnienv, nint native__this)
	{
		// DoNotTransfer because the reference to this belongs to the Java caller; the peer lookup
		// must not take it over or delete it.
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// ToLocalJniHandle creates a new local reference for the result, which is what JNI expects
		// a native method to return for an object.
		return JNIEnv.ToLocalJniHandle (__this.Json);
	}

#pragma warning restore 0169

	/// <summary>
	/// Method ID for getJson, cached per instance because it is resolved against this instance's
	/// class_ref; zero means it has not been looked up yet.
	/// </summary>
	IntPtr id_getJson;
	/// <summary>
	/// Reads the Java getJson property with signature ()Lkotlinx/serialization/json/Json;, which
	/// takes no arguments and returns a Json object.
	/// </summary>
	public unsafe global::Kotlinx.Serialization.Json.Json? Json {
		get {
			// The lookup happens only on the first read; later reads reuse the cached ID.
			if (id_getJson == IntPtr.Zero)
				id_getJson = JNIEnv.GetMethodID (class_ref, "getJson", "()Lkotlinx/serialization/json/Json;");
			// TransferLocalRef hands the local reference produced by CallObjectMethod to the
			// returned wrapper, so no separate DeleteLocalRef is needed here.
			return global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.Json> (JNIEnv.CallObjectMethod (Handle, id_getJson), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Static, lazily filled cache for the encodeJsonElement callback delegate.
	/// </summary>
	static Delegate? cb_encodeJsonElement_Lkotlinx_serialization_json_JsonElement_;
#pragma warning disable 0169
	/// <summary>
	/// The delegate type _JniMarshal_PPL_V describes env, this and one object handle, with a void
	/// result, matching n_EncodeJsonElement.
	/// </summary>
	static Delegate GetEncodeJsonElement_Lkotlinx_serialization_json_JsonElement_Handler ()
	{
		if (cb_encodeJsonElement_Lkotlinx_serialization_json_JsonElement_ == null)
			cb_encodeJsonElement_Lkotlinx_serialization_json_JsonElement_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EncodeJsonElement_Lkotlinx_serialization_json_JsonElement_);
		return cb_encodeJsonElement_Lkotlinx_serialization_json_JsonElement_;
	}

	/// <summary>
	/// Entry point for Java calling encodeJsonElement on a managed implementation; both incoming
	/// handles are borrowed from the caller.
	/// </summary>
	static void n_EncodeJsonElement_Lkotlinx_serialization_json_JsonElement_ (nint jnienv, nint native__this, nint native_element)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A zero native_element gives a null element, and that null is passed straight on to the
		// managed implementation.
		global::Kotlinx.Serialization.Json.JsonElement? element = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.JsonElement> (native_element, JniHandleOwnership.DoNotTransfer);
		__this.EncodeJsonElement (element);
	}

#pragma warning restore 0169

	/// <summary>
	/// Per-instance cache of the encodeJsonElement method ID, filled on first call.
	/// </summary>
	IntPtr id_encodeJsonElement_Lkotlinx_serialization_json_JsonElement_;
	/// <summary>
	/// Calls Java encodeJsonElement with signature (Lkotlinx/serialization/json/JsonElement;)V: one
	/// JsonElement argument and no result.
	/// </summary>
	public unsafe void EncodeJsonElement (global::Kotlinx.Serialization.Json.JsonElement? element)
	{
		if (id_encodeJsonElement_Lkotlinx_serialization_json_JsonElement_ == IntPtr.Zero)
			id_encodeJsonElement_Lkotlinx_serialization_json_JsonElement_ = JNIEnv.GetMethodID (class_ref, "encodeJsonElement", "(Lkotlinx/serialization/json/JsonElement;)V");
		// A one-slot argument array on the stack is enough because JNI reads the arguments only
		// during the call below and keeps no pointer to them.
		JValue* __args = stackalloc JValue [1];
		// The cast to Java.Lang.Object exposes the peer's Handle; a null element is sent as
		// IntPtr.Zero, which Java receives as null.
		__args [0] = new JValue (element == null ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
		JNIEnv.CallVoidMethod (Handle, id_encodeJsonElement_Lkotlinx_serialization_json_JsonElement_, __args);
	}

	/// <summary>
	/// Static cache for the encodeBooleanElement callback delegate.
	/// </summary>
	static Delegate? cb_encodeBooleanElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IZ;
#pragma warning disable 0169
	/// <summary>
	/// _JniMarshal_PPLIZ_V lines up with the callback's parameters: env, this, descriptor handle,
	/// int index and bool value, with a void result.
	/// </summary>
	static Delegate GetEncodeBooleanElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IZHandler ()
	{
		if (cb_encodeBooleanElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IZ == null)
			cb_encodeBooleanElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIZ_V) n_EncodeBooleanElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IZ);
		return cb_encodeBooleanElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IZ;
	}

	/// <summary>
	/// Java-to-managed path for encodeBooleanElement; only the descriptor needs converting, since
	/// index and value arrive as plain values.
	/// </summary>
	static void n_EncodeBooleanElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IZ (nint jnienv, nint native__this, nint native_descriptor, int index, bool value)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The descriptor handle is borrowed (DoNotTransfer), so the Java caller keeps owning its
		// reference.
		global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
		__this.EncodeBooleanElement (descriptor, index, value);
	}

#pragma warning restore 0169

	/// <summary>
	/// Per-instance method ID cache for encodeBooleanElement.
	/// </summary>
	IntPtr id_encodeBooleanElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IZ;
	/// <summary>
	/// Signature (Lkotlinx/serialization/descriptors/SerialDescriptor;IZ)V: a descriptor, an int
	/// element index and a boolean, with no result.
	/// </summary>
	public unsafe void EncodeBooleanElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor, int index, bool value)
	{
		if (id_encodeBooleanElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IZ == IntPtr.Zero)
			id_encodeBooleanElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IZ = JNIEnv.GetMethodID (class_ref, "encodeBooleanElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;IZ)V");
		// The slots must follow the order in the signature: 0 is the descriptor, 1 is the index
		// and 2 is the value. Swapping them would hand Java mistyped arguments.
		JValue* __args = stackalloc JValue [3];
		// A null descriptor is sent as Java null.
		__args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
		__args [1] = new JValue (index);
		__args [2] = new JValue (value);
		JNIEnv.CallVoidMethod (Handle, id_encodeBooleanElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IZ, __args);
	}

	/// <summary>
	/// Static cache for the encodeByteElement callback delegate.
	/// </summary>
	static Delegate? cb_encodeByteElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IB;
#pragma warning disable 0169
	/// <summary>
	/// The B in _JniMarshal_PPLIB_V is the Java byte parameter, which the callback receives as
	/// sbyte.
	/// </summary>
	static Delegate GetEncodeByteElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IBHandler ()
	{
		if (cb_encodeByteElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IB == null)
			cb_encodeByteElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIB_V) n_EncodeByteElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IB);
		return cb_encodeByteElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IB;
	}

	/// <summary>
	/// Java byte is signed 8-bit, so the value arrives as sbyte in the range -128..127.
	/// </summary>
	static void n_EncodeByteElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IB (nint jnienv, nint native__this, nint native_descriptor, int index, sbyte value)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
		__this.EncodeByteElement (descriptor, index, value);
	}

#pragma warning restore 0169

	/// <summary>
	/// Per-instance method ID cache for encodeByteElement.
	/// </summary>
	IntPtr id_encodeByteElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IB;
	/// <summary>
	/// Signature (...SerialDescriptor;IB)V. The sbyte parameter maps directly onto Java's signed
	/// byte, so for example -1 reaches Java as -1 and not as 255.
	/// </summary>
	public unsafe void EncodeByteElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor, int index, sbyte value)
	{
		if (id_encodeByteElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IB == IntPtr.Zero)
			id_encodeByteElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IB = JNIEnv.GetMethodID (class_ref, "encodeByteElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;IB)V");
		// Three slots: the descriptor, the index and the byte value, in that order.
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
		__args [1] = new JValue (index);
		__args [2] = new JValue (value);
		JNIEnv.CallVoidMethod (Handle, id_encodeByteElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IB, __args);
	}

	/// <summary>
	/// Static cache for the encodeCharElement callback delegate.
	/// </summary>
	static Delegate? cb_encodeCharElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IC;
#pragma warning disable 0169
	/// <summary>
	/// The C in the delegate type stands for the Java char parameter.
	/// </summary>
	static Delegate GetEncodeCharElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ICHandler ()
	{
		if (cb_encodeCharElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IC == null)
			cb_encodeCharElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIC_V) n_EncodeCharElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IC);
		return cb_encodeCharElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IC;
	}

	/// <summary>
	/// Java char and C# char are both 16-bit UTF-16 code units, so the value passes through without
	/// conversion.
	/// </summary>
	static void n_EncodeCharElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IC (nint jnienv, nint native__this, nint native_descriptor, int index, char value)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
		__this.EncodeCharElement (descriptor, index, value);
	}

#pragma warning restore 0169

	/// <summary>
	/// Per-instance method ID cache for encodeCharElement.
	/// </summary>
	IntPtr id_encodeCharElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IC;
	/// <summary>
	/// Signature (...SerialDescriptor;IC)V: descriptor, index and a single 16-bit char.
	/// </summary>
	public unsafe void EncodeCharElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor, int index, char value)
	{
		if (id_encodeCharElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IC == IntPtr.Zero)
			id_encodeCharElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IC = JNIEnv.GetMethodID (class_ref, "encodeCharElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;IC)V");
		// The slots follow the signature order: descriptor, then index, then the char.
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
		__args [1] = new JValue (index);
		__args [2] = new JValue (value);
		JNIEnv.CallVoidMethod (Handle, id_encodeCharElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IC, __args);
	}

	/// <summary>
	/// Static cache for the encodeDoubleElement callback delegate.
	/// </summary>
	static Delegate? cb_encodeDoubleElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ID;
#pragma warning disable 0169
	/// <summary>
	/// The D in _JniMarshal_PPLID_V is the 64-bit double argument.
	/// </summary>
	static Delegate GetEncodeDoubleElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IDHandler ()
	{
		if (cb_encodeDoubleElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ID == null)
			cb_encodeDoubleElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLID_V) n_EncodeDoubleElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ID);
		return cb_encodeDoubleElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ID;
	}

	/// <summary>
	/// The double value arrives unconverted, since Java double and C# double are both 64-bit IEEE
	/// values.
	/// </summary>
	static void n_EncodeDoubleElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ID (nint jnienv, nint native__this, nint native_descriptor, int index, double value)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
		__this.EncodeDoubleElement (descriptor, index, value);
	}

#pragma warning restore 0169

	/// <summary>
	/// Per-instance method ID cache for encodeDoubleElement.
	/// </summary>
	IntPtr id_encodeDoubleElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ID;
	/// <summary>
	/// Signature (...SerialDescriptor;ID)V: descriptor, index and a 64-bit floating-point value.
	/// </summary>
	public unsafe void EncodeDoubleElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor, int index, double value)
	{
		if (id_encodeDoubleElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ID == IntPtr.Zero)
			id_encodeDoubleElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ID = JNIEnv.GetMethodID (class_ref, "encodeDoubleElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;ID)V");
		// The double is placed in the third slot, after the descriptor and the index.
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
		__args [1] = new JValue (index);
		__args [2] = new JValue (value);
		JNIEnv.CallVoidMethod (Handle, id_encodeDoubleElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ID, __args);
	}

	/// <summary>
	/// Static cache for the encodeFloatElement callback delegate.
	/// </summary>
	static Delegate? cb_encodeFloatElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IF;
#pragma warning disable 0169
	/// <summary>
	/// The F in the delegate type is the 32-bit float argument.
	/// </summary>
	static Delegate GetEncodeFloatElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IFHandler ()
	{
		if (cb_encodeFloatElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IF == null)
			cb_encodeFloatElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIF_V) n_EncodeFloatElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IF);
		return cb_encodeFloatElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IF;
	}

	/// <summary>
	/// Java float and C# float are both 32-bit, so the value is forwarded as received.
	/// </summary>
	static void n_EncodeFloatElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IF (nint jnienv, nint native__this, nint native_descriptor, int index, float value)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
		__this.EncodeFloatElement (descriptor, index, value);
	}

#pragma warning restore 0169

	/// <summary>
	/// Per-instance method ID cache for encodeFloatElement.
	/// </summary>
	IntPtr id_encodeFloatElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IF;
	/// <summary>
	/// Signature (...SerialDescriptor;IF)V. Passing a float rather than a double keeps the JValue
	/// matched to the F in the signature.
	/// </summary>
	public unsafe void EncodeFloatElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor, int index, float value)
	{
		if (id_encodeFloatElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IF == IntPtr.Zero)
			id_encodeFloatElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IF = JNIEnv.GetMethodID (class_ref, "encodeFloatElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;IF)V");
		// The float goes in the third slot, after the descriptor and the index.
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
		__args [1] = new JValue (index);
		__args [2] = new JValue (value);
		JNIEnv.CallVoidMethod (Handle, id_encodeFloatElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IF, __args);
	}

	/// <summary>
	/// Static cache for the encodeInlineElement callback delegate.
	/// </summary>
	static Delegate? cb_encodeInlineElement_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
#pragma warning disable 0169
	/// <summary>
	/// _JniMarshal_PPLI_L takes a descriptor handle and an int and returns an object handle, unlike
	/// the void element encoders above.
	/// </summary>
	static Delegate GetEncodeInlineElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler ()
	{
		if (cb_encodeInlineElement_Lkotlinx_serialization_descriptors_SerialDescriptor_I == null)
			cb_encodeInlineElement_Lkotlinx_serialization_descriptors_SerialDescriptor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_EncodeInlineElement_Lkotlinx_serialization_descriptors_SerialDescriptor_I);
		return cb_encodeInlineElement_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
	}

	/// <summary>
	/// Returns the managed Encoder produced for the element back to Java as a handle.
	/// </summary>
	static nint n_EncodeInlineElement_Lkotlinx_serialization_descriptors_SerialDescriptor_I (nint jnienv, nint native__this, nint native_descriptor, int index)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
		// The returned encoder becomes a fresh local reference, which the Java caller receives as
		// its return value.
		return JNIEnv.ToLocalJniHandle (__this.EncodeInlineElement (descriptor, index));
	}

#pragma warning restore 0169

	/// <summary>
	/// Per-instance method ID cache for encodeInlineElement.
	/// </summary>
	IntPtr id_encodeInlineElement_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
	/// <summary>
	/// Signature (...SerialDescriptor;I)Lkotlinx/serialization/encoding/Encoder;: a descriptor and
	/// an index in, an Encoder out.
	/// </summary>
	public unsafe global::KotlinX.Serialization.Encoding.IEncoder? EncodeInlineElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor, int index)
	{
		if (id_encodeInlineElement_Lkotlinx_serialization_descriptors_SerialDescriptor_I == IntPtr.Zero)
			id_encodeInlineElement_Lkotlinx_serialization_descriptors_SerialDescriptor_I = JNIEnv.GetMethodID (class_ref, "encodeInlineElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;I)Lkotlinx/serialization/encoding/Encoder;");
		// Two slots are enough because there is no value argument, only the descriptor and the
		// index.
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
		__args [1] = new JValue (index);
		// The Java result's local reference is transferred to the returned IEncoder wrapper.
		return global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.IEncoder> (JNIEnv.CallObjectMethod (Handle, id_encodeInlineElement_Lkotlinx_serialization_descriptors_SerialDescriptor_I, __args), JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Static cache for the encodeIntElement callback delegate.
	/// </summary>
	static Delegate? cb_encodeIntElement_Lkotlinx_serialization_descriptors_SerialDescriptor_II;
#pragma warning disable 0169
	/// <summary>
	/// _JniMarshal_PPLII_V has two ints after the descriptor handle: the element index and the
	/// value.
	/// </summary>
	static Delegate GetEncodeIntElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IIHandler ()
	{
		if (cb_encodeIntElement_Lkotlinx_serialization_descriptors_SerialDescriptor_II == null)
			cb_encodeIntElement_Lkotlinx_serialization_descriptors_SerialDescriptor_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_EncodeIntElement_Lkotlinx_serialization_descriptors_SerialDescriptor_II);
		return cb_encodeIntElement_Lkotlinx_serialization_descriptors_SerialDescriptor_II;
	}

	/// <summary>
	/// The index and the value are both 32-bit ints, so the parameter order matters: the index
	/// comes first.
	/// </summary>
	static void n_EncodeIntElement_Lkotlinx_serialization_descriptors_SerialDescriptor_II (nint jnienv, nint native__this, nint native_descriptor, int index, int value)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
		__this.EncodeIntElement (descriptor, index, value);
	}

#pragma warning restore 0169

	/// <summary>
	/// Per-instance method ID cache for encodeIntElement.
	/// </summary>
	IntPtr id_encodeIntElement_Lkotlinx_serialization_descriptors_SerialDescriptor_II;
	/// <summary>
	/// Signature (...SerialDescriptor;II)V: descriptor, index and then the int value.
	/// </summary>
	public unsafe void EncodeIntElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor, int index, int value)
	{
		if (id_encodeIntElement_Lkotlinx_serialization_descriptors_SerialDescriptor_II == IntPtr.Zero)
			id_encodeIntElement_Lkotlinx_serialization_descriptors_SerialDescriptor_II = JNIEnv.GetMethodID (class_ref, "encodeIntElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;II)V");
		// Slot 1 must hold the index and slot 2 the value. Both are ints, so swapping them would
		// go unnoticed by the type checks on either side.
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
		__args [1] = new JValue (index);
		__args [2] = new JValue (value);
		JNIEnv.CallVoidMethod (Handle, id_encodeIntElement_Lkotlinx_serialization_descriptors_SerialDescriptor_II, __args);
	}

	/// <summary>
	/// Static cache for the encodeLongElement callback delegate.
	/// </summary>
	static Delegate? cb_encodeLongElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IJ;
#pragma warning disable 0169
	/// <summary>
	/// The J in the delegate type is JNI's code for a Java long.
	/// </summary>
	static Delegate GetEncodeLongElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IJHandler ()
	{
		if (cb_encodeLongElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IJ == null)
			cb_encodeLongElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIJ_V) n_EncodeLongElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IJ);
		return cb_encodeLongElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IJ;
	}

	/// <summary>
	/// Java long and C# long are both 64-bit signed, so the value is forwarded unchanged.
	/// </summary>
	static void n_EncodeLongElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IJ (nint jnienv, nint native__this, nint native_descriptor, int index, long value)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
		__this.EncodeLongElement (descriptor, index, value);
	}

#pragma warning restore 0169

	/// <summary>
	/// Per-instance method ID cache for encodeLongElement.
	/// </summary>
	IntPtr id_encodeLongElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IJ;
	/// <summary>
	/// Signature (...SerialDescriptor;IJ)V: descriptor, index and a 64-bit long.
	/// </summary>
	public unsafe void EncodeLongElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor, int index, long value)
	{
		if (id_encodeLongElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IJ == IntPtr.Zero)
			id_encodeLongElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IJ = JNIEnv.GetMethodID (class_ref, "encodeLongElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;IJ)V");
		// The long is placed in the third slot, after the descriptor and the index.
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
		__args [1] = new JValue (index);
		__args [2] = new JValue (value);
		JNIEnv.CallVoidMethod (Handle, id_encodeLongElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IJ, __args);
	}

	/// <summary>
	/// Static cache for the encodeNullableSerializableElement callback delegate.
	/// </summary>
	static Delegate? cb_encodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
#pragma warning disable 0169
	/// <summary>
	/// _JniMarshal_PPLILL_V covers the descriptor handle, the int index and two more object handles
	/// for the serializer and the value.
	/// </summary>
	static Delegate GetEncodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_Handler ()
	{
		if (cb_encodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ == null)
			cb_encodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_V) n_EncodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_);
		return cb_encodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
	}

	/// <summary>
	/// Converts three borrowed handles: the descriptor, the serializer and the value. Any of them
	/// may be zero, which becomes null on the managed side.
	/// </summary>
	static void n_EncodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_descriptor, int index, nint native_serializer, nint native_value)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
		global::KotlinX.Serialization.ISerializationStrategy? serializer = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.ISerializationStrategy> (native_serializer, JniHandleOwnership.DoNotTransfer);
		// The value is kept as a plain Java.Lang.Object because the Java parameter is
		// java.lang.Object.
		global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
		__this.EncodeNullableSerializableElement (descriptor, index, serializer, value);
	}

#pragma warning restore 0169

	/// <summary>
	/// Per-instance method ID cache for encodeNullableSerializableElement.
	/// </summary>
	IntPtr id_encodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
	/// <summary>
	/// Signature
	/// (...SerialDescriptor;ILkotlinx/serialization/SerializationStrategy;Ljava/lang/Object;)V. The
	/// four arguments are sent in that order, and a null value is sent as Java null.
	/// </summary>
	public unsafe void EncodeNullableSerializableElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor, int index, global::KotlinX.Serialization.ISerializationStrategy? serializer, global::Java.Lang.Object? value)
	{
		if (id_encodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ == IntPtr.Zero)
			id_encodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "encodeNullableSerializableElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;ILkotlinx/serialization/SerializationStrategy;Ljava/lang/Object;)V");
		// Four slots: descriptor, index, serializer and value.
		JValue* __args = stackalloc JValue [4];
		__args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
		__args [1] = new JValue (index);
		// The serializer and the value each fall back to IntPtr.Zero when null, in the same way as
		// the descriptor.
		__args [2] = new JValue (serializer == null ? IntPtr.Zero : ((global::Java.Lang.Object) serializer).Handle);
		__args [3] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
		JNIEnv.CallVoidMethod (Handle, id_encodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_, __args);
	}

	/// <summary>
	/// Static cache for the encodeSerializableElement callback delegate.
	/// </summary>
	static Delegate? cb_encodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
#pragma warning disable 0169
	/// <summary>
	/// Uses the same delegate shape as the nullable variant; the two differ only in which Java
	/// method name they serve.
	/// </summary>
	static Delegate GetEncodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_Handler ()
	{
		if (cb_encodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ == null)
			cb_encodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_V) n_EncodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_);
		return cb_encodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
	}

	/// <summary>
	/// Forwards the descriptor, index, serializer and value to the managed
	/// encodeSerializableElement implementation.
	/// </summary>
	static void n_EncodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_descriptor, int index, nint native_serializer, nint native_value)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
		global::KotlinX.Serialization.ISerializationStrategy? serializer = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.ISerializationStrategy> (native_serializer, JniHandleOwnership.DoNotTransfer);
		// A zero native_value becomes null here too, because this callback does no null check of
		// its own.
		global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
		__this.EncodeSerializableElement (descriptor, index, serializer, value);
	}

#pragma warning restore 0169

	/// <summary>
	/// Per-instance method ID cache for encodeSerializableElement.
	/// </summary>
	IntPtr id_encodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
	/// <summary>
	/// Same argument layout and JNI signature shape as EncodeNullableSerializableElement, sent to
	/// the encodeSerializableElement method instead.
	/// </summary>
	public unsafe void EncodeSerializableElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor, int index, global::KotlinX.Serialization.ISerializationStrategy? serializer, global::Java.Lang.Object? value)
	{
		if (id_encodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ == IntPtr.Zero)
			id_encodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "encodeSerializableElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;ILkotlinx/serialization/SerializationStrategy;Ljava/lang/Object;)V");
		// Four slots, in signature order: descriptor, index, serializer and value.
		JValue* __args = stackalloc JValue [4];
		__args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
		__args [1] = new JValue (index);
		__args [2] = new JValue (serializer == null ? IntPtr.Zero : ((global::Java.Lang.Object) serializer).Handle);
		__args [3] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
		JNIEnv.CallVoidMethod (Handle, id_encodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_, __args);
	}

	/// <summary>
	/// Static cache for the encodeShortElement callback delegate.
	/// </summary>
	static Delegate? cb_encodeShortElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IS;
#pragma warning disable 0169
	/// <summary>
	/// The S in the delegate type is the Java short argument.
	/// </summary>
	static Delegate GetEncodeShortElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ISHandler ()
	{
		if (cb_encodeShortElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IS == null)
			cb_encodeShortElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIS_V) n_EncodeShortElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IS);
		return cb_encodeShortElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IS;
	}

	/// <summary>
	/// Java short and C# short are both 16-bit signed, with a range of -32768..32767.
	/// </summary>
	static void n_EncodeShortElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IS (nint jnienv, nint native__this, nint native_descriptor, int index, short value)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
		__this.EncodeShortElement (descriptor, index, value);
	}

#pragma warning restore 0169

	/// <summary>
	/// Per-instance method ID cache for encodeShortElement.
	/// </summary>
	IntPtr id_encodeShortElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IS;
	/// <summary>
	/// Signature (...SerialDescriptor;IS)V: descriptor, index and a 16-bit short.
	/// </summary>
	public unsafe void EncodeShortElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor, int index, short value)
	{
		if (id_encodeShortElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IS == IntPtr.Zero)
			id_encodeShortElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IS = JNIEnv.GetMethodID (class_ref, "encodeShortElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;IS)V");
		// The short goes in the third slot, after the descriptor and the index.
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
		__args [1] = new JValue (index);
		__args [2] = new JValue (value);
		JNIEnv.CallVoidMethod (Handle, id_encodeShortElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IS, __args);
	}

	/// <summary>
	/// Static cache for the encodeStringElement callback delegate.
	/// </summary>
	static Delegate? cb_encodeStringElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILjava_lang_String_;
#pragma warning disable 0169
	/// <summary>
	/// The string travels as an object handle, so the delegate type ends in L and not in a
	/// primitive code.
	/// </summary>
	static Delegate GetEncodeStringElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILjava_lang_String_Handler ()
	{
		if (cb_encodeStringElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILjava_lang_String_ == null)
			cb_encodeStringElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_EncodeStringElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILjava_lang_String_);
		return cb_encodeStringElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILjava_lang_String_;
	}

	/// <summary>
	/// Copies the incoming Java string into a managed string before calling the implementation.
	/// </summary>
	static void n_EncodeStringElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILjava_lang_String_ (nint jnienv, nint native__this, nint native_descriptor, int index, nint native_value)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
		// DoNotTransfer leaves the string reference with the Java caller; only its characters are
		// copied into the managed string.
		string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
		__this.EncodeStringElement (descriptor, index, value);
	}

#pragma warning restore 0169

	/// <summary>
	/// Per-instance method ID cache for encodeStringElement.
	/// </summary>
	IntPtr id_encodeStringElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILjava_lang_String_;
	/// <summary>
	/// Signature (...SerialDescriptor;ILjava/lang/String;)V. Unlike the other element encoders,
	/// this one first has to create a Java string from the managed value.
	/// </summary>
	public unsafe void EncodeStringElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor, int index, string? value)
	{
		if (id_encodeStringElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILjava_lang_String_ == IntPtr.Zero)
			id_encodeStringElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "encodeStringElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;ILjava/lang/String;)V");
		// Creates a Java string that this method owns as a local reference for the duration of the
		// call.
		IntPtr native_value = JNIEnv.NewString (value);
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
		__args [1] = new JValue (index);
		__args [2] = new JValue (native_value);
		// The Java method reads the string during this call, so the reference must still be alive
		// at this point.
		JNIEnv.CallVoidMethod (Handle, id_encodeStringElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILjava_lang_String_, __args);
		// Deleting only after the call releases the local reference without cutting the string off
		// while Java is still using it.
		JNIEnv.DeleteLocalRef (native_value);
	}

	/// <summary>
	/// Static cache for the endStructure callback delegate.
	/// </summary>
	static Delegate? cb_endStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_;
#pragma warning disable 0169
	static Delegate GetEndStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_Handler ()
	{
		if (cb_endStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_ == null)
			cb_endStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EndStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_);
		return cb_endStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_;
	}

	/// <summary>
	/// Java-side endStructure entry point; it forwards the borrowed descriptor to the managed
	/// implementation.
	/// </summary>
	static void n_EndStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_ (nint jnienv, nint native__this, nint native_descriptor)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
		__this.EndStructure (descriptor);
	}

#pragma warning restore 0169

	/// <summary>
	/// Per-instance method ID cache for endStructure.
	/// </summary>
	IntPtr id_endStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_;
	/// <summary>
	/// Signature (Lkotlinx/serialization/descriptors/SerialDescriptor;)V: only the descriptor is
	/// passed, and nothing is returned.
	/// </summary>
	public unsafe void EndStructure (global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor)
	{
		if (id_endStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_ == IntPtr.Zero)
			id_endStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_ = JNIEnv.GetMethodID (class_ref, "endStructure", "(Lkotlinx/serialization/descriptors/SerialDescriptor;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
		JNIEnv.CallVoidMethod (Handle, id_endStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_, __args);
	}

	/// <summary>
	/// Static cache for the shouldEncodeElementDefault callback delegate.
	/// </summary>
	static Delegate? cb_shouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
#pragma warning disable 0169
	/// <summary>
	/// _JniMarshal_PPLI_Z ends in Z, meaning the callback returns a boolean rather than an object
	/// or void.
	/// </summary>
	static Delegate GetShouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler ()
	{
		if (cb_shouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_I == null)
			cb_shouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_ShouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_I);
		return cb_shouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
	}

	/// <summary>
	/// The managed bool is returned directly to Java; unlike object results, it needs no reference
	/// handling.
	/// </summary>
	static bool n_ShouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_I (nint jnienv, nint native__this, nint native_descriptor, int index)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
		return __this.ShouldEncodeElementDefault (descriptor, index);
	}

#pragma warning restore 0169

	/// <summary>
	/// Per-instance method ID cache for shouldEncodeElementDefault.
	/// </summary>
	IntPtr id_shouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
	/// <summary>
	/// Signature (...SerialDescriptor;I)Z: a descriptor and an index in, a boolean out.
	/// </summary>
	public unsafe bool ShouldEncodeElementDefault (global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor, int index)
	{
		if (id_shouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_I == IntPtr.Zero)
			id_shouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_I = JNIEnv.GetMethodID (class_ref, "shouldEncodeElementDefault", "(Lkotlinx/serialization/descriptors/SerialDescriptor;I)Z");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
		__args [1] = new JValue (index);
		// CallBooleanMethod is used because of the Z return type, and its result becomes this
		// method's return value.
		return JNIEnv.CallBooleanMethod (Handle, id_shouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_I, __args);
	}

	/// <summary>
	/// Static cache for the beginCollection callback delegate.
	/// </summary>
	static Delegate? cb_beginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
#pragma warning disable 0169
	static Delegate GetBeginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler ()
	{
		if (cb_beginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_I == null)
			cb_beginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_BeginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_I);
		return cb_beginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
	}

	/// <summary>
	/// Returns the CompositeEncoder produced by the managed implementation to Java as a new local
	/// reference.
	/// </summary>
	static nint n_BeginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_I (nint jnienv, nint native__this, nint native_descriptor, int collectionSize)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.BeginCollection (descriptor, collectionSize));
	}

#pragma warning restore 0169

	/// <summary>
	/// Per-instance method ID cache for beginCollection.
	/// </summary>
	IntPtr id_beginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
	/// <summary>
	/// Signature (...SerialDescriptor;I)Lkotlinx/serialization/encoding/CompositeEncoder;. The int
	/// here is a collection size, not an element index.
	/// </summary>
	public unsafe global::KotlinX.Serialization.Encoding.ICompositeEncoder? BeginCollection (global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor, int collectionSize)
	{
		if (id_beginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_I == IntPtr.Zero)
			id_beginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_I = JNIEnv.GetMethodID (class_ref, "beginCollection", "(Lkotlinx/serialization/descriptors/SerialDescriptor;I)Lkotlinx/serialization/encoding/CompositeEncoder;");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
		// collectionSize fills the second slot in place of an index.
		__args [1] = new JValue (collectionSize);
		// The returned CompositeEncoder wrapper takes over the local reference from the call.
		return global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.ICompositeEncoder> (JNIEnv.CallObjectMethod (Handle, id_beginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_I, __args), JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Static cache for the beginStructure callback delegate.
	/// </summary>
	static Delegate? cb_beginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_;
#pragma warning disable 0169
	static Delegate GetBeginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_Handler ()
	{
		if (cb_beginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_ == null)
			cb_beginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_BeginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_);
		return cb_beginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_;
	}

	/// <summary>
	/// Java-side beginStructure entry point; it returns the managed CompositeEncoder as a local
	/// reference.
	/// </summary>
	static nint n_BeginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_ (nint jnienv, nint native__this, nint native_descriptor)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.BeginStructure (descriptor));
	}

#pragma warning restore 0169

	/// <summary>
	/// Per-instance method ID cache for beginStructure.
	/// </summary>
	IntPtr id_beginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_;
	/// <summary>
	/// Signature (...SerialDescriptor;)Lkotlinx/serialization/encoding/CompositeEncoder;: only a
	/// descriptor in, with a CompositeEncoder returned.
	/// </summary>
	public unsafe global::KotlinX.Serialization.Encoding.ICompositeEncoder? BeginStructure (global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor)
	{
		if (id_beginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_ == IntPtr.Zero)
			id_beginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_ = JNIEnv.GetMethodID (class_ref, "beginStructure", "(Lkotlinx/serialization/descriptors/SerialDescriptor;)Lkotlinx/serialization/encoding/CompositeEncoder;");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
		// The local reference from CallObjectMethod is transferred to the returned wrapper.
		return global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.ICompositeEncoder> (JNIEnv.CallObjectMethod (Handle, id_beginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_, __args), JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Static cache for the encodeBoolean callback delegate.
	/// </summary>
	static Delegate? cb_encodeBoolean_Z;
#pragma warning disable 0169
	static Delegate GetEncodeBoolean_ZHandler ()
	{
		if (cb_encodeBoolean_Z == null)
			cb_encodeBoolean_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EncodeBoolean_Z);
		return cb_encodeBoolean_Z;
	}

	/// <summary>
	/// Bare encodeBoolean entry point. It needs no descriptor, so only __this has to be resolved.
	/// </summary>
	static void n_EncodeBoolean_Z (nint jnienv, nint native__this, bool value)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.EncodeBoolean (value);
	}

#pragma warning restore 0169

	/// <summary>
	/// Per-instance method ID cache for encodeBoolean.
	/// </summary>
	IntPtr id_encodeBoolean_Z;
	/// <summary>
	/// Signature (Z)V: one boolean argument and no result.
	/// </summary>
	public unsafe void EncodeBoolean (bool value)
	{
		if (id_encodeBoolean_Z == IntPtr.Zero)
			id_encodeBoolean_Z = JNIEnv.GetMethodID (class_ref, "encodeBoolean", "(Z)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (value);
		JNIEnv.CallVoidMethod (Handle, id_encodeBoolean_Z, __args);
	}

	/// <summary>
	/// Static cache for the encodeByte callback delegate.
	/// </summary>
	static Delegate? cb_encodeByte_B;
#pragma warning disable 0169
	static Delegate GetEncodeByte_BHandler ()
	{
		if (cb_encodeByte_B == null)
			cb_encodeByte_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_V) n_EncodeByte_B);
		return cb_encodeByte_B;
	}

	/// <summary>
	/// The Java byte arrives as a signed sbyte.
	/// </summary>
	static void n_EncodeByte_B (nint jnienv, nint native__this, sbyte value)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.EncodeByte (value);
	}

#pragma warning restore 0169

	IntPtr id_encodeByte_B;
	/// <summary>
	/// Signature (B)V; the sbyte maps onto Java's signed byte.
	/// </summary>
	public unsafe void EncodeByte (sbyte value)
	{
		if (id_encodeByte_B == IntPtr.Zero)
			id_encodeByte_B = JNIEnv.GetMethodID (class_ref, "encodeByte", "(B)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (value);
		JNIEnv.CallVoidMethod (Handle, id_encodeByte_B, __args);
	}

	/// <summary>
	/// Static cache for the encodeChar callback delegate.
	/// </summary>
	static Delegate? cb_encodeChar_C;
#pragma warning disable 0169
	static Delegate GetEncodeChar_CHandler ()
	{
		if (cb_encodeChar_C == null)
			cb_encodeChar_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPC_V) n_EncodeChar_C);
		return cb_encodeChar_C;
	}

	static void n_EncodeChar_C (nint jnienv, nint native__this, char value)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.EncodeChar (value);
	}

#pragma warning restore 0169

	IntPtr id_encodeChar_C;
	/// <summary>
	/// Signature (C)V: a single 16-bit char.
	/// </summary>
	public unsafe void EncodeChar (char value)
	{
		if (id_encodeChar_C == IntPtr.Zero)
			id_encodeChar_C = JNIEnv.GetMethodID (class_ref, "encodeChar", "(C)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (value);
		JNIEnv.CallVoidMethod (Handle, id_encodeChar_C, __args);
	}

	/// <summary>
	/// Static cache for the encodeDouble callback delegate.
	/// </summary>
	static Delegate? cb_encodeDouble_D;
#pragma warning disable 0169
	static Delegate GetEncodeDouble_DHandler ()
	{
		if (cb_encodeDouble_D == null)
			cb_encodeDouble_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_EncodeDouble_D);
		return cb_encodeDouble_D;
	}

	static void n_EncodeDouble_D (nint jnienv, nint native__this, double value)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.EncodeDouble (value);
	}

#pragma warning restore 0169

	IntPtr id_encodeDouble_D;
	/// <summary>
	/// Signature (D)V: a single 64-bit double.
	/// </summary>
	public unsafe void EncodeDouble (double value)
	{
		if (id_encodeDouble_D == IntPtr.Zero)
			id_encodeDouble_D = JNIEnv.GetMethodID (class_ref, "encodeDouble", "(D)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (value);
		JNIEnv.CallVoidMethod (Handle, id_encodeDouble_D, __args);
	}

	/// <summary>
	/// Static cache for the encodeEnum callback delegate.
	/// </summary>
	static Delegate? cb_encodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
#pragma warning disable 0169
	static Delegate GetEncodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler ()
	{
		if (cb_encodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_I == null)
			cb_encodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_EncodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_I);
		return cb_encodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
	}

	/// <summary>
	/// The descriptor parameter here is named enumDescriptor, and index selects the enum entry
	/// within it.
	/// </summary>
	static void n_EncodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_I (nint jnienv, nint native__this, nint native_enumDescriptor, int index)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::KotlinX.Serialization.Descriptors.ISerialDescriptor? enumDescriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_enumDescriptor, JniHandleOwnership.DoNotTransfer);
		__this.EncodeEnum (enumDescriptor, index);
	}

#pragma warning restore 0169

	IntPtr id_encodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
	/// <summary>
	/// Signature (Lkotlinx/serialization/descriptors/SerialDescriptor;I)V: an enum descriptor and
	/// an index, with no result.
	/// </summary>
	public unsafe void EncodeEnum (global::KotlinX.Serialization.Descriptors.ISerialDescriptor? enumDescriptor, int index)
	{
		if (id_encodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_I == IntPtr.Zero)
			id_encodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_I = JNIEnv.GetMethodID (class_ref, "encodeEnum", "(Lkotlinx/serialization/descriptors/SerialDescriptor;I)V");
		JValue* __args = stackalloc JValue [2];
		// A null enum descriptor is sent as Java null.
		__args [0] = new JValue (enumDescriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) enumDescriptor).Handle);
		__args [1] = new JValue (index);
		JNIEnv.CallVoidMethod (Handle, id_encodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_I, __args);
	}

	/// <summary>
	/// Static cache for the encodeFloat callback delegate.
	/// </summary>
	static Delegate? cb_encodeFloat_F;
#pragma warning disable 0169
	static Delegate GetEncodeFloat_FHandler ()
	{
		if (cb_encodeFloat_F == null)
			cb_encodeFloat_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_EncodeFloat_F);
		return cb_encodeFloat_F;
	}

	static void n_EncodeFloat_F (nint jnienv, nint native__this, float value)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.EncodeFloat (value);
	}

#pragma warning restore 0169

	IntPtr id_encodeFloat_F;
	/// <summary>
	/// Signature (F)V: a single 32-bit float.
	/// </summary>
	public unsafe void EncodeFloat (float value)
	{
		if (id_encodeFloat_F == IntPtr.Zero)
			id_encodeFloat_F = JNIEnv.GetMethodID (class_ref, "encodeFloat", "(F)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (value);
		JNIEnv.CallVoidMethod (Handle, id_encodeFloat_F, __args);
	}

	/// <summary>
	/// Static cache for the encodeInline callback delegate.
	/// </summary>
	static Delegate? cb_encodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_;
#pragma warning disable 0169
	static Delegate GetEncodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_Handler ()
	{
		if (cb_encodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_ == null)
			cb_encodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_EncodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_);
		return cb_encodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_;
	}

	/// <summary>
	/// Returns the managed Encoder for an inline value to Java as a fresh local reference.
	/// </summary>
	static nint n_EncodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_ (nint jnienv, nint native__this, nint native_descriptor)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.EncodeInline (descriptor));
	}

#pragma warning restore 0169

	IntPtr id_encodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_;
	/// <summary>
	/// Signature (...SerialDescriptor;)Lkotlinx/serialization/encoding/Encoder;. Unlike
	/// EncodeInlineElement, it takes no element index.
	/// </summary>
	public unsafe global::KotlinX.Serialization.Encoding.IEncoder? EncodeInline (global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor)
	{
		if (id_encodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_ == IntPtr.Zero)
			id_encodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_ = JNIEnv.GetMethodID (class_ref, "encodeInline", "(Lkotlinx/serialization/descriptors/SerialDescriptor;)Lkotlinx/serialization/encoding/Encoder;");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
		// The returned IEncoder wrapper takes over the local reference from the call.
		return global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.IEncoder> (JNIEnv.CallObjectMethod (Handle, id_encodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_, __args), JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Static cache for the encodeInt callback delegate.
	/// </summary>
	static Delegate? cb_encodeInt_I;
#pragma warning disable 0169
	static Delegate GetEncodeInt_IHandler ()
	{
		if (cb_encodeInt_I == null)
			cb_encodeInt_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_EncodeInt_I);
		return cb_encodeInt_I;
	}

	static void n_EncodeInt_I (nint jnienv, nint native__this, int value)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.EncodeInt (value);
	}

#pragma warning restore 0169

	IntPtr id_encodeInt_I;
	/// <summary>
	/// Signature (I)V: a single 32-bit int.
	/// </summary>
	public unsafe void EncodeInt (int value)
	{
		if (id_encodeInt_I == IntPtr.Zero)
			id_encodeInt_I = JNIEnv.GetMethodID (class_ref, "encodeInt", "(I)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (value);
		JNIEnv.CallVoidMethod (Handle, id_encodeInt_I, __args);
	}

	/// <summary>
	/// Static cache for the encodeLong callback delegate.
	/// </summary>
	static Delegate? cb_encodeLong_J;
#pragma warning disable 0169
	static Delegate GetEncodeLong_JHandler ()
	{
		if (cb_encodeLong_J == null)
			cb_encodeLong_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_EncodeLong_J);
		return cb_encodeLong_J;
	}

	static void n_EncodeLong_J (nint jnienv, nint native__this, long value)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.EncodeLong (value);
	}

#pragma warning restore 0169

	IntPtr id_encodeLong_J;
	/// <summary>
	/// Signature (J)V: a single 64-bit long.
	/// </summary>
	public unsafe void EncodeLong (long value)
	{
		if (id_encodeLong_J == IntPtr.Zero)
			id_encodeLong_J = JNIEnv.GetMethodID (class_ref, "encodeLong", "(J)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (value);
		JNIEnv.CallVoidMethod (Handle, id_encodeLong_J, __args);
	}

	/// <summary>
	/// Static cache for the encodeNotNullMark callback delegate.
	/// </summary>
	static Delegate? cb_encodeNotNullMark;
#pragma warning disable 0169
	/// <summary>
	/// _JniMarshal_PP_V takes only env and this and returns nothing, matching a Java method with no
	/// parameters.
	/// </summary>
	static Delegate GetEncodeNotNullMarkHandler ()
	{
		if (cb_encodeNotNullMark == null)
			cb_encodeNotNullMark = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EncodeNotNullMark);
		return cb_encodeNotNullMark;
	}

	static void n_EncodeNotNullMark (nint jnienv, nint native__this)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.EncodeNotNullMark ();
	}

#pragma warning restore 0169

	/// <summary>
	/// Per-instance method ID cache for encodeNotNullMark.
	/// </summary>
	IntPtr id_encodeNotNullMark;
	/// <summary>
	/// Signature ()V. With no arguments there is no JValue array, and the call uses the overload
	/// without one.
	/// </summary>
	public unsafe void EncodeNotNullMark ()
	{
		if (id_encodeNotNullMark == IntPtr.Zero)
			id_encodeNotNullMark = JNIEnv.GetMethodID (class_ref, "encodeNotNullMark", "()V");
		JNIEnv.CallVoidMethod (Handle, id_encodeNotNullMark);
	}

	/// <summary>
	/// Static cache for the encodeNull callback delegate.
	/// </summary>
	static Delegate? cb_encodeNull;
#pragma warning disable 0169
	static Delegate GetEncodeNullHandler ()
	{
		if (cb_encodeNull == null)
			cb_encodeNull = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EncodeNull);
		return cb_encodeNull;
	}

	static void n_EncodeNull (nint jnienv, nint native__this)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.EncodeNull ();
	}

#pragma warning restore 0169

	IntPtr id_encodeNull;
	/// <summary>
	/// Signature ()V; like EncodeNotNullMark, it calls without an argument array.
	/// </summary>
	public unsafe void EncodeNull ()
	{
		if (id_encodeNull == IntPtr.Zero)
			id_encodeNull = JNIEnv.GetMethodID (class_ref, "encodeNull", "()V");
		JNIEnv.CallVoidMethod (Handle, id_encodeNull);
	}

	/// <summary>
	/// Static cache for the encodeNullableSerializableValue callback delegate.
	/// </summary>
	static Delegate? cb_encodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
#pragma warning disable 0169
	/// <summary>
	/// _JniMarshal_PPLL_V carries two object handles, the serializer and the value, with no
	/// descriptor or index.
	/// </summary>
	static Delegate GetEncodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_Handler ()
	{
		if (cb_encodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ == null)
			cb_encodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_EncodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_);
		return cb_encodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
	}

	/// <summary>
	/// Both borrowed handles are converted, and zero becomes null for either the serializer or the
	/// value.
	/// </summary>
	static void n_EncodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_serializer, nint native_value)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::KotlinX.Serialization.ISerializationStrategy? serializer = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.ISerializationStrategy> (native_serializer, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
		__this.EncodeNullableSerializableValue (serializer, value);
	}

#pragma warning restore 0169

	IntPtr id_encodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
	/// <summary>
	/// Signature (Lkotlinx/serialization/SerializationStrategy;Ljava/lang/Object;)V: serializer
	/// first, then the value.
	/// </summary>
	public unsafe void EncodeNullableSerializableValue (global::KotlinX.Serialization.ISerializationStrategy? serializer, global::Java.Lang.Object? value)
	{
		if (id_encodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ == IntPtr.Zero)
			id_encodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "encodeNullableSerializableValue", "(Lkotlinx/serialization/SerializationStrategy;Ljava/lang/Object;)V");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (serializer == null ? IntPtr.Zero : ((global::Java.Lang.Object) serializer).Handle);
		// A null value goes to Java as null.
		__args [1] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
		JNIEnv.CallVoidMethod (Handle, id_encodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_, __args);
	}

	/// <summary>
	/// Static cache for the encodeSerializableValue callback delegate.
	/// </summary>
	static Delegate? cb_encodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
#pragma warning disable 0169
	static Delegate GetEncodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_Handler ()
	{
		if (cb_encodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ == null)
			cb_encodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_EncodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_);
		return cb_encodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
	}

	/// <summary>
	/// Same conversion steps as the nullable variant, forwarding to encodeSerializableValue
	/// instead.
	/// </summary>
	static void n_EncodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_serializer, nint native_value)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::KotlinX.Serialization.ISerializationStrategy? serializer = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.ISerializationStrategy> (native_serializer, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
		__this.EncodeSerializableValue (serializer, value);
	}

#pragma warning restore 0169

	IntPtr id_encodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
	/// <summary>
	/// Same two-argument layout as EncodeNullableSerializableValue, sent to the
	/// encodeSerializableValue method.
	/// </summary>
	public unsafe void EncodeSerializableValue (global::KotlinX.Serialization.ISerializationStrategy? serializer, global::Java.Lang.Object? value)
	{
		if (id_encodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ == IntPtr.Zero)
			id_encodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "encodeSerializableValue", "(Lkotlinx/serialization/SerializationStrategy;Ljava/lang/Object;)V");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (serializer == null ? IntPtr.Zero : ((global::Java.Lang.Object) serializer).Handle);
		__args [1] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
		JNIEnv.CallVoidMethod (Handle, id_encodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_, __args);
	}

	/// <summary>
	/// Static cache for the encodeShort callback delegate.
	/// </summary>
	static Delegate? cb_encodeShort_S;
#pragma warning disable 0169
	static Delegate GetEncodeShort_SHandler ()
	{
		if (cb_encodeShort_S == null)
			cb_encodeShort_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPS_V) n_EncodeShort_S);
		return cb_encodeShort_S;
	}

	static void n_EncodeShort_S (nint jnienv, nint native__this, short value)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.EncodeShort (value);
	}

#pragma warning restore 0169

	IntPtr id_encodeShort_S;
	/// <summary>
	/// Signature (S)V: a single 16-bit signed short.
	/// </summary>
	public unsafe void EncodeShort (short value)
	{
		if (id_encodeShort_S == IntPtr.Zero)
			id_encodeShort_S = JNIEnv.GetMethodID (class_ref, "encodeShort", "(S)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (value);
		JNIEnv.CallVoidMethod (Handle, id_encodeShort_S, __args);
	}

	/// <summary>
	/// Static cache for the encodeString callback delegate.
	/// </summary>
	static Delegate? cb_encodeString_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetEncodeString_Ljava_lang_String_Handler ()
	{
		if (cb_encodeString_Ljava_lang_String_ == null)
			cb_encodeString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EncodeString_Ljava_lang_String_);
		return cb_encodeString_Ljava_lang_String_;
	}

	/// <summary>
	/// Copies the borrowed Java string into a managed string, which may be null, before forwarding
	/// it.
	/// </summary>
	static void n_EncodeString_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_value)
	{
		global::Kotlinx.Serialization.Json.IJsonEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.IJsonEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
		__this.EncodeString (value);
	}

#pragma warning restore 0169

	IntPtr id_encodeString_Ljava_lang_String_;
	/// <summary>
	/// Signature (Ljava/lang/String;)V. The managed string has to become a Java string before the
	/// call can be made.
	/// </summary>
	public unsafe void EncodeString (string? value)
	{
		if (id_encodeString_Ljava_lang_String_ == IntPtr.Zero)
			id_encodeString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "encodeString", "(Ljava/lang/String;)V");
		// This local reference belongs to the method and must outlive the call that reads it.
		IntPtr native_value = JNIEnv.NewString (value);
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (native_value);
		JNIEnv.CallVoidMethod (Handle, id_encodeString_Ljava_lang_String_, __args);
		// Released only after Java has finished using the string during the call.
		JNIEnv.DeleteLocalRef (native_value);
	}

}
