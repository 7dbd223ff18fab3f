/*
 * Wraps a Java JSON object map so managed code can query and change it through JNI. Each public
 * member turns its arguments into JNI values, calls the Java method named by a name-plus-signature
 * string through the shared _members table, and wraps any returned Java reference as a managed
 * object. Key strings get a Java local reference that is deleted in a finally block. Object
 * arguments are passed by their existing handles and kept alive with GC.KeepAlive until the call
 * returns. The explicit java.util.Map members forward to the public overloads, copying collections
 * into managed lists. A nested Companion wrapper reaches the static Companion field, whose
 * Serializer call returns the type's serializer.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Kotlinx.Serialization.Json {
	// Metadata.xml XPath class reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']"
	[global::Android.Runtime.Register ("kotlinx/serialization/json/JsonObject", DoNotGenerateAcw=true)]
	public sealed class JsonObject : global::Kotlinx.Serialization.Json.JsonElement, global::Java.Util.IMap, global::Kotlin.Jvm.Internal.Markers.IKMappedMarker {
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/implements[@name='java.util.Map<java.lang.String,kotlinx.serialization.json.JsonElement>']"
		System.Collections.ICollection global::Java.Util.IMap.EntrySet ()
		{
			// Enumerable.ToList walks the wrapped Java entry set once and builds a new managed
			// List. The result is a snapshot taken at call time, so changes made to the map
			// afterwards do not show up in it.
			return global::System.Linq.Enumerable.ToList (this.EntrySet ());
		}
		
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/implements[@name='java.util.Map<java.lang.String,kotlinx.serialization.json.JsonElement>']"
		global::Java.Lang.Object global::Java.Util.IMap.Get (global::Java.Lang.Object key)
		{
			// The key is typed Java.Lang.Object, so overload resolution picks
			// Get(Java.Lang.Object?) rather than the string overload. The key goes to Java as the
			// object it is, without being turned into text first.
			return this.Get (key);
		}
		
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/implements[@name='java.util.Map<java.lang.String,kotlinx.serialization.json.JsonElement>']"
		System.Collections.ICollection global::Java.Util.IMap.KeySet ()
		{
			// Same snapshot behaviour as EntrySet: the keys are copied into a new managed List
			// when this is called and do not follow later changes.
			return global::System.Linq.Enumerable.ToList (this.KeySet ());
		}
		
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/implements[@name='java.util.Map<java.lang.String,kotlinx.serialization.json.JsonElement>']"
		global::Java.Lang.Object global::Java.Util.IMap.Put (global::Java.Lang.Object key, global::Java.Lang.Object value)
		{
			// Adapts the untyped arguments to the typed Put. The key becomes its ToString text, so
			// a Java.Lang.Integer holding 5 is stored under the key "5", and a null key stays
			// null. A value that is not a JsonElement becomes null through the as cast instead of
			// throwing, so Java receives a null value for it.
			return this.Put (key?.ToString (), value as global::Kotlinx.Serialization.Json.JsonElement);
		}
		
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/implements[@name='java.util.Map<java.lang.String,kotlinx.serialization.json.JsonElement>']"
		void global::Java.Util.IMap.PutAll (global::System.Collections.IDictionary m)
		{
			// Rebuilds the untyped dictionary as a typed one before calling the typed PutAll.
			// Cast<string> throws InvalidCastException at the first non-string key, and the
			// Dictionary constructor enumerates eagerly, so that happens before anything reaches
			// Java. Values that are not JsonElement become null: {"a": element, "b": "text"} is
			// sent as {"a": element, "b": null}.
			this.PutAll (new global::System.Collections.Generic.Dictionary<string, Kotlinx.Serialization.Json.JsonElement> (m.Keys.Cast<string> ().Select (x => new global::System.Collections.Generic.KeyValuePair<string, global::Kotlinx.Serialization.Json.JsonElement> (x, m[x] as global::Kotlinx.Serialization.Json.JsonElement))));
		}
		
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/implements[@name='java.util.Map<java.lang.String,kotlinx.serialization.json.JsonElement>']"
		global::Java.Lang.Object global::Java.Util.IMap.Remove (global::Java.Lang.Object key)
		{
			// Resolves to the one-argument Remove(Java.Lang.Object?), which returns the removed
			// element. It does not go to the two-argument key-and-value overload, which returns a
			// bool.
			return this.Remove (key);
		}
		
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/implements[@name='java.util.Map<java.lang.String,kotlinx.serialization.json.JsonElement>']"
		int global::Java.Util.IMap.Size ()
		{
			// Reads the Size property, which calls Java getSize with virtual dispatch; InvokeSize
			// further down calls size instead.
			return this.Size;
		}
		
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/implements[@name='java.util.Map<java.lang.String,kotlinx.serialization.json.JsonElement>']"
		System.Collections.ICollection global::Java.Util.IMap.Values ()
		{
			// Copies the Values wrapper into a new managed List, so, as with KeySet, the result
			// does not follow later changes to the map.
			return global::System.Linq.Enumerable.ToList (this.Values);
		}
		
		/// <summary>
		/// JNI class handle that _members resolved for the JsonObject Java class. It is internal,
		/// so only code in this assembly can read it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the Java.Lang.Object base class the shared _members table, through which it finds
		/// this type's JNI class and member IDs.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base class which Java class this wrapper stands for. It reads the same
		/// _members instance as class_ref, so the two always return the same handle.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that pairs with ThresholdClass, taken from the same table so both describe
		/// JsonObject.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One table for the bound type, created once when the class is first used. It pairs the
		/// JNI class name with the managed type and caches the method and field IDs looked up by
		/// the name-plus-signature strings below. Every member of JsonObject, static and instance,
		/// goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/json/JsonObject", typeof (JsonObject));

		// Metadata.xml XPath field reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/field[@name='Companion']"
		[Register ("Companion")]
		public static global::Kotlinx.Serialization.Json.JsonObject.Companion CompanionField {
			get {
				// Each read fetches the static field from Java again, using the field name joined
				// to its JNI type descriptor. TransferLocalRef hands the returned local reference
				// to GetObject, which returns a managed wrapper for it. Callers must not delete
				// the handle themselves.
				return global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.JsonObject.Companion> (_members.StaticFields.GetObjectValue ("Companion.Lkotlinx/serialization/json/JsonObject$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Builds a wrapper around a Java reference that already exists. transfer says how the
		/// wrapper treats the reference it is given.
		/// </summary>
		internal JsonObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/constructor[@name='JsonObject' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, kotlinx.serialization.json.JsonElement&gt;']"
		[Register (".ctor", "(Ljava/util/Map;)V", "")]
		public unsafe JsonObject (global::System.Collections.Generic.IDictionary<string, global::Kotlinx.Serialization.Json.JsonElement>? content) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no handle. If one is already present here, a Java object
			// is already bound to this wrapper, and returning early avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Gets a local JNI reference to a Java map holding the entries of content. It is
			// passed to the Java constructor and deleted in the finally block whether or not
			// construction succeeds.
			IntPtr native_content = global::Android.Runtime.JavaDictionary<string, Kotlinx.Serialization.Json.JsonElement?>.ToLocalJniHandle (content);
			try {
				// stackalloc keeps the one-element argument array on the stack for this call only,
				// which is why the constructor is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_content);
				// StartCreateInstance creates the Java object for GetType() using the constructor
				// signature. SetHandle must run next, so this wrapper holds the reference before
				// FinishCreateInstance completes construction with the same arguments. Swapping
				// these steps would leave FinishCreateInstance with a wrapper that has no handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Map;)V", GetType (), __args);
				// TransferLocalRef makes the wrapper take ownership of the local reference
				// returned by StartCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Map;)V", this, __args);
			} finally {
				// Frees the temporary map reference even when the Java constructor throws, so
				// repeated construction does not fill the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_content);
				// Keeps content reachable until the JNI calls have finished, so the collector
				// cannot reclaim it while its entries are still in use.
				GC.KeepAlive (content);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/method[@name='getEntries' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.ICollection<global::Java.Util.IMapEntry> Entries {
			[Register ("getEntries", "()Ljava/util/Set;", "")]
			get {
				const string __id = "getEntries.()Ljava/util/Set;";
				// Calls getEntries with virtual dispatch on the Java object. This property is the
				// virtual counterpart of EntrySet(), which calls entrySet without dispatch.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned Java set is wrapped in a JavaSet, not copied, so reads and changes
				// on the managed collection reach the Java set through JNI. TransferLocalRef gives
				// the local reference to that wrapper.
				return global::Android.Runtime.JavaSet<global::Java.Util.IMapEntry>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/method[@name='isEmpty' and count(parameter)=0]"
		public unsafe bool IsEmpty {
			[Register ("isEmpty", "()Z", "")]
			get {
				const string __id = "isEmpty.()Z";
				// isEmpty takes no arguments, so null is passed as the argument pointer, and the
				// Java boolean comes back directly as bool.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/method[@name='getKeys' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.ICollection<string> Keys {
			[Register ("getKeys", "()Ljava/util/Set;", "")]
			get {
				const string __id = "getKeys.()Ljava/util/Set;";
				// Keys comes from getKeys with virtual dispatch, while KeySet() calls keySet
				// without it; both wrap the returned Java set as a collection of string.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/method[@name='getSize' and count(parameter)=0]"
		public unsafe int Size {
			[Register ("getSize", "()I", "")]
			get {
				const string __id = "getSize.()I";
				// Reads the count through getSize with virtual dispatch; InvokeSize reaches size
				// without it, and the explicit IMap.Size uses this property.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/method[@name='getValues' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.ICollection<global::Kotlinx.Serialization.Json.JsonElement> Values {
			[Register ("getValues", "()Ljava/util/Collection;", "")]
			get {
				const string __id = "getValues.()Ljava/util/Collection;";
				// Values uses getValues with virtual dispatch and InvokeValues uses values without
				// it. Each wraps the returned Java collection in a JavaCollection rather than
				// copying it.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaCollection<global::Kotlinx.Serialization.Json.JsonElement>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "")]
		public unsafe void Clear ()
		{
			const string __id = "clear.()V";
			// Sends clear to the Java object. Any Java exception from the call reaches the caller
			// as a managed exception, with nothing returned on success.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/method[@name='compute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.function.BiFunction&lt;? super java.lang.String, ? super kotlinx.serialization.json.JsonElement, ? extends kotlinx.serialization.json.JsonElement&gt;']"
		[Register ("compute", "(Ljava/lang/String;Ljava/util/function/BiFunction;)Lkotlinx/serialization/json/JsonElement;", "")]
		public unsafe global::Kotlinx.Serialization.Json.JsonElement Compute (string p0, global::Java.Util.Functions.IBiFunction p1)
		{
			// NewString makes a Java string local reference for the key. Only this method holds
			// it, so the finally block must free it.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null function becomes a Java null reference. Otherwise the handle of its Java
				// peer is passed, which needs p1 to be a Java.Lang.Object or the cast throws
				// InvalidCastException.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				const string __id = "compute.(Ljava/lang/String;Ljava/util/function/BiFunction;)Lkotlinx/serialization/json/JsonElement;";
				// Uses virtual dispatch. Under the java.util.Map contract the BiFunction gets the
				// key and the current value, and the value it produces is what the method returns.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// A null Java result becomes null here. Otherwise GetObject returns the managed
				// wrapper for the element and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.JsonElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the function wrapper alive until Java returns, because Java calls back
				// into it during the call.
				GC.KeepAlive (p1);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/method[@name='computeIfAbsent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.function.Function&lt;? super java.lang.String, ? extends kotlinx.serialization.json.JsonElement&gt;']"
		[Register ("computeIfAbsent", "(Ljava/lang/String;Ljava/util/function/Function;)Lkotlinx/serialization/json/JsonElement;", "")]
		public unsafe global::Kotlinx.Serialization.Json.JsonElement ComputeIfAbsent (string p0, global::Java.Util.Functions.IFunction p1)
		{
			// Marshals the same way as Compute, but the Function receives only the key, since
			// computeIfAbsent has no current value to pass.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				const string __id = "computeIfAbsent.(Ljava/lang/String;Ljava/util/function/Function;)Lkotlinx/serialization/json/JsonElement;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The resulting element is wrapped as in Compute, so a null Java result becomes
				// null.
				return global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.JsonElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/method[@name='computeIfPresent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.function.BiFunction&lt;? super java.lang.String, ? super kotlinx.serialization.json.JsonElement, ? extends kotlinx.serialization.json.JsonElement&gt;']"
		[Register ("computeIfPresent", "(Ljava/lang/String;Ljava/util/function/BiFunction;)Lkotlinx/serialization/json/JsonElement;", "")]
		public unsafe global::Kotlinx.Serialization.Json.JsonElement ComputeIfPresent (string p0, global::Java.Util.Functions.IBiFunction p1)
		{
			// Same steps as Compute; only the signature string differs, so changes to one of the
			// three compute helpers usually need matching changes in the others.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				const string __id = "computeIfPresent.(Ljava/lang/String;Ljava/util/function/BiFunction;)Lkotlinx/serialization/json/JsonElement;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The result is wrapped as in Compute: the element the function produced, or null
				// when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.JsonElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/method[@name='containsKey' and count(parameter)=1 and parameter[1][@type='java.lang.Object']"
		[Register ("containsKey", "(Ljava/lang/Object;)Z", "")]
		public unsafe bool ContainsKey (global::Java.Lang.Object? key)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null key is sent as a Java null reference. The key is passed by its existing
				// handle, so there is no local reference to free, only the key to keep alive.
				__args [0] = new JniArgumentValue (key == null ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				const string __id = "containsKey.(Ljava/lang/Object;)Z";
				// The nonvirtual call runs JsonObject's own containsKey(Object) on this object
				// instead of dispatching through the Java object's class.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (key);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/method[@name='containsKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']"
		[Register ("containsKey", "(Ljava/lang/String;)Z", "")]
		public unsafe bool ContainsKey (string? key)
		{
			// A C# string argument binds here and a Java.Lang.Object argument binds to the
			// overload above. This one copies the key into a new Java string and frees it
			// afterwards.
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				const string __id = "containsKey.(Ljava/lang/String;)Z";
				// Unlike the object overload, this call uses virtual dispatch.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/method[@name='containsValue' and count(parameter)=1 and parameter[1][@type='java.lang.Object']"
		[Register ("containsValue", "(Ljava/lang/Object;)Z", "")]
		public unsafe bool ContainsValue (global::Java.Lang.Object? value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A JsonElement argument binds to the more specific overload below, so this one is
				// reached only for other Java objects or an untyped reference.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				const string __id = "containsValue.(Ljava/lang/Object;)Z";
				// Nonvirtual call into JsonObject's containsValue(Object), matching the dispatch
				// style of the object-keyed ContainsKey.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/method[@name='containsValue' and count(parameter)=1 and parameter[1][@type='kotlinx.serialization.json.JsonElement']"
		[Register ("containsValue", "(Lkotlinx/serialization/json/JsonElement;)Z", "")]
		public unsafe bool ContainsValue (global::Kotlinx.Serialization.Json.JsonElement? value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The element's existing handle is passed directly, so no local reference is
				// created or freed here.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				const string __id = "containsValue.(Lkotlinx/serialization/json/JsonElement;)Z";
				// The typed overload uses virtual dispatch, unlike the untyped one above.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/method[@name='entrySet' and count(parameter)=0]"
		[Register ("entrySet", "()Ljava/util/Set;", "")]
		public unsafe global::System.Collections.Generic.ICollection<global::Java.Util.IMapEntry> EntrySet ()
		{
			const string __id = "entrySet.()Ljava/util/Set;";
			// Nonvirtual call to entrySet. The Entries property reaches the entries through
			// getEntries instead, and the explicit IMap.EntrySet copies this result into a list.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wraps the returned Java set without copying, so it stays backed by the Java object.
			return global::Android.Runtime.JavaSet<global::Java.Util.IMapEntry>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.Object']"
		[Register ("get", "(Ljava/lang/Object;)Lkotlinx/serialization/json/JsonElement;", "")]
		public unsafe global::Kotlinx.Serialization.Json.JsonElement Get (global::Java.Lang.Object? key)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The explicit IMap.Get forwards here. A null key is sent as a Java null
				// reference.
				__args [0] = new JniArgumentValue (key == null ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				const string __id = "get.(Ljava/lang/Object;)Lkotlinx/serialization/json/JsonElement;";
				// Nonvirtual lookup that runs JsonObject's own get(Object) on this object.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// When Java returns null, as java.util.Map.get does for a missing key, GetObject
				// yields null, so callers need to check for it.
				return global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.JsonElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (key);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']"
		[Register ("get", "(Ljava/lang/String;)Lkotlinx/serialization/json/JsonElement;", "")]
		public unsafe global::Kotlinx.Serialization.Json.JsonElement Get (string? key)
		{
			// A string key is copied into a new Java string and freed in the finally block; the
			// lookup below uses virtual dispatch, unlike the object overload.
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				const string __id = "get.(Ljava/lang/String;)Lkotlinx/serialization/json/JsonElement;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wrapped the same way as the object overload: the stored element, or null.
				return global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.JsonElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/method[@name='keySet' and count(parameter)=0]"
		[Register ("keySet", "()Ljava/util/Set;", "")]
		public unsafe global::System.Collections.Generic.ICollection<string> KeySet ()
		{
			const string __id = "keySet.()Ljava/util/Set;";
			// Nonvirtual counterpart of the Keys property. The explicit IMap.KeySet copies this
			// result into a list.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/method[@name='merge' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='kotlinx.serialization.json.JsonElement'] and parameter[3][@type='java.util.function.BiFunction&lt;? super kotlinx.serialization.json.JsonElement, ? super kotlinx.serialization.json.JsonElement, ? extends kotlinx.serialization.json.JsonElement&gt;']"
		[Register ("merge", "(Ljava/lang/String;Lkotlinx/serialization/json/JsonElement;Ljava/util/function/BiFunction;)Lkotlinx/serialization/json/JsonElement;", "")]
		public unsafe global::Kotlinx.Serialization.Json.JsonElement Merge (string p0, global::Kotlinx.Serialization.Json.JsonElement p1, global::Java.Util.Functions.IBiFunction p2)
		{
			// Three arguments go to Java: the key as a new Java string, then the element and the
			// combining function as existing handles.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// p2 must be a Java.Lang.Object for the cast to succeed; a null function is sent
				// as Java null.
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				const string __id = "merge.(Ljava/lang/String;Lkotlinx/serialization/json/JsonElement;Ljava/util/function/BiFunction;)Lkotlinx/serialization/json/JsonElement;";
				// Virtual dispatch. Under java.util.Map.merge, the function combines the old and
				// new values when the key already has a value.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.JsonElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Both the element and the function stay alive until Java returns, because the
				// function may be called and the element stored during the call.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/method[@name='put' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='kotlinx.serialization.json.JsonElement']"
		[Register ("put", "(Ljava/lang/String;Lkotlinx/serialization/json/JsonElement;)Lkotlinx/serialization/json/JsonElement;", "")]
		public unsafe global::Kotlinx.Serialization.Json.JsonElement Put (string? key, global::Kotlinx.Serialization.Json.JsonElement? value)
		{
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				// A null value is sent as a Java null reference; a non-null value is passed by its
				// existing handle.
				__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				const string __id = "put.(Ljava/lang/String;Lkotlinx/serialization/json/JsonElement;)Lkotlinx/serialization/json/JsonElement;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Returns the element previously stored under the key, wrapped as in Get, or null
				// when Java returns null. The explicit IMap.Put lands here after converting its
				// arguments.
				return global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.JsonElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				GC.KeepAlive (value);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/method[@name='putAll' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;? extends java.lang.String, ? extends kotlinx.serialization.json.JsonElement&gt;']"
		[Register ("putAll", "(Ljava/util/Map;)V", "")]
		public unsafe void PutAll (global::System.Collections.Generic.IDictionary<string, global::Kotlinx.Serialization.Json.JsonElement>? from)
		{
			// Gets a local reference to a Java map holding the entries of from. The explicit
			// IMap.PutAll reaches this method after rebuilding its input as a typed dictionary.
			IntPtr native_from = global::Android.Runtime.JavaDictionary<string, global::Kotlinx.Serialization.Json.JsonElement>.ToLocalJniHandle (from);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_from);
				const string __id = "putAll.(Ljava/util/Map;)V";
				// Void call: nothing comes back, so failure is reported only through a Java
				// exception.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deleting the map reference and keeping from alive both run even if putAll
				// throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_from);
				GC.KeepAlive (from);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/method[@name='putIfAbsent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='kotlinx.serialization.json.JsonElement']"
		[Register ("putIfAbsent", "(Ljava/lang/String;Lkotlinx/serialization/json/JsonElement;)Lkotlinx/serialization/json/JsonElement;", "")]
		public unsafe global::Kotlinx.Serialization.Json.JsonElement PutIfAbsent (string p0, global::Kotlinx.Serialization.Json.JsonElement p1)
		{
			// Marshals like Put: the key becomes a new Java string that is freed afterwards, and
			// the element is passed by handle.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				const string __id = "putIfAbsent.(Ljava/lang/String;Lkotlinx/serialization/json/JsonElement;)Lkotlinx/serialization/json/JsonElement;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Per java.util.Map.putIfAbsent, the result is the value already stored under the
				// key, or null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.JsonElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='java.lang.Object']"
		[Register ("remove", "(Ljava/lang/Object;)Lkotlinx/serialization/json/JsonElement;", "")]
		public unsafe global::Kotlinx.Serialization.Json.JsonElement Remove (global::Java.Lang.Object? key)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null key is sent as a Java null reference; the explicit IMap.Remove lands
				// here.
				__args [0] = new JniArgumentValue (key == null ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				const string __id = "remove.(Ljava/lang/Object;)Lkotlinx/serialization/json/JsonElement;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Returns the element that was removed, wrapped like Get, or null when Java
				// returns null.
				return global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.JsonElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (key);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/method[@name='remove' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']"
		[Register ("remove", "(Ljava/lang/Object;Ljava/lang/Object;)Z", "")]
		public unsafe bool Remove (global::Java.Lang.Object? key, global::Java.Lang.Object? value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both key and value are passed by their existing handles, so nothing needs
				// freeing, only keeping alive.
				__args [0] = new JniArgumentValue (key == null ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				const string __id = "remove.(Ljava/lang/Object;Ljava/lang/Object;)Z";
				// Java's bool result reports whether the entry was removed and is returned
				// unchanged.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (key);
				GC.KeepAlive (value);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/method[@name='replace' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='kotlinx.serialization.json.JsonElement']"
		[Register ("replace", "(Ljava/lang/String;Lkotlinx/serialization/json/JsonElement;)Lkotlinx/serialization/json/JsonElement;", "")]
		public unsafe global::Kotlinx.Serialization.Json.JsonElement Replace (string? p0, global::Kotlinx.Serialization.Json.JsonElement? p1)
		{
			// Key text goes through a new Java string that is freed in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				const string __id = "replace.(Ljava/lang/String;Lkotlinx/serialization/json/JsonElement;)Lkotlinx/serialization/json/JsonElement;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Returns the previous element wrapped like Get, or null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.JsonElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/method[@name='replace' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='kotlinx.serialization.json.JsonElement'] and parameter[3][@type='kotlinx.serialization.json.JsonElement']"
		[Register ("replace", "(Ljava/lang/String;Lkotlinx/serialization/json/JsonElement;Lkotlinx/serialization/json/JsonElement;)Z", "")]
		public unsafe bool Replace (string? p0, global::Kotlinx.Serialization.Json.JsonElement? p1, global::Kotlinx.Serialization.Json.JsonElement? p2)
		{
			// Sends the key as a new Java string, then the two elements by handle, in the order
			// the signature lists them.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				const string __id = "replace.(Ljava/lang/String;Lkotlinx/serialization/json/JsonElement;Lkotlinx/serialization/json/JsonElement;)Z";
				// Returns Java's bool result unchanged; no element is wrapped here.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/method[@name='replaceAll' and count(parameter)=1 and parameter[1][@type='java.util.function.BiFunction&lt;? super java.lang.String, ? super kotlinx.serialization.json.JsonElement, ? extends kotlinx.serialization.json.JsonElement&gt;']"
		[Register ("replaceAll", "(Ljava/util/function/BiFunction;)V", "")]
		public unsafe void ReplaceAll (global::Java.Util.Functions.IBiFunction? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The function is passed by handle, and a null one becomes a Java null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "replaceAll.(Ljava/util/function/BiFunction;)V";
				// The function is kept alive for the whole call, since Java may call it once for
				// each entry.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()I", "")]
		public unsafe int InvokeSize ()
		{
			const string __id = "size.()I";
			// Nonvirtual call to size, while the Size property calls getSize with virtual
			// dispatch; both return the Java int unchanged.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()Ljava/util/Collection;", "")]
		public unsafe global::System.Collections.Generic.ICollection<global::Kotlinx.Serialization.Json.JsonElement> InvokeValues ()
		{
			const string __id = "values.()Ljava/util/Collection;";
			// Nonvirtual values call, wrapped like Values without copying; the explicit
			// IMap.Values copies the Values property instead.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaCollection<global::Kotlinx.Serialization.Json.JsonElement>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/class[@name='JsonObject.Companion']"
		[Register ("kotlinx/serialization/json/JsonObject$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// JNI class handle for the companion's Java class, resolved through the companion's
			/// own table, not the outer one.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			
			/// <summary>
			/// Gives the base class the companion's table, which is separate from JsonObject's.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			
			/// <summary>
			/// Reports the companion's Java class to the base class, from the same table as
			/// class_ref.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			
			/// <summary>
			/// Managed type paired with the companion's Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			
			/// <summary>
			/// Separate table for the nested Java class JsonObject$Companion, so the companion's
			/// method IDs are looked up in that class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/json/JsonObject$Companion", typeof (global::Kotlinx.Serialization.Json.JsonObject.Companion));

			/// <summary>
			/// Lets GetObject wrap an existing companion reference, such as the one CompanionField
			/// reads.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			
			// Metadata.xml XPath constructor reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/class[@name='JsonObject.Companion']/constructor[@name='JsonObject.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the outer constructor, a handle that is already bound stops a second Java
				// object from being created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null marker is sent as a Java null reference; otherwise its existing
					// handle is passed.
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Same Start, SetHandle, Finish order as the JsonObject constructor, so the
					// wrapper holds its reference before construction completes.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// The marker was passed by handle, so no local reference needs deleting; it
					// only has to stay alive until Java returns.
					GC.KeepAlive (_constructor_marker);
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonObject']/class[@name='JsonObject.Companion']/method[@name='serializer' and count(parameter)=0]"
			[Register ("serializer", "()Lkotlinx/serialization/KSerializer;", "")]
			public unsafe global::KotlinX.Serialization.IKSerializer Serializer ()
			{
				const string __id = "serializer.()Lkotlinx/serialization/KSerializer;";
				// Nonvirtual call to serializer on the companion object, typically reached as
				// JsonObject.CompanionField.Serializer().
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned Java serializer is wrapped as IKSerializer, and TransferLocalRef
				// hands the local reference to that wrapper.
				return global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.IKSerializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			
		}
		
	}
}
