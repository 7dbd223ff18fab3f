/*
 * A managed binding for a singleton Java pool that hands out and takes back character arrays of
 * one fixed size, with no size argument. No public constructor exists, so callers reach the single
 * Java object through `Instance`, which reads the Java static field on each access. `Take` returns
 * a managed copy of a pooled Java array. `Release` copies a managed array into a new Java array,
 * hands that to Java, and copies it back.
 */
using System;
using Android.Runtime;

namespace Kotlinx.Serialization.Json.Internal {

	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[global::Android.Runtime.Register ("kotlinx/serialization/json/internal/CharArrayPoolBatchSize", DoNotGenerateAcw=true)]
	public sealed class CharArrayPoolBatchSize : global::Kotlinx.Serialization.Json.Internal.CharArrayPoolBase {
		/// <summary>
		/// Each read performs a fresh JNI static-field lookup and wraps the result. An invalid
		/// reference yields null instead of a wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Kotlinx.Serialization.Json.Internal.CharArrayPoolBatchSize? Instance {
			get {
						global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue ("INSTANCE.Lkotlinx/serialization/json/internal/CharArrayPoolBatchSize;");
				return __result.IsValid ? global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.Internal.CharArrayPoolBatchSize>(__result.Handle, JniHandleOwnership.TransferLocalRef) : null;
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor is internal and wraps an existing handle, which keeps `Instance` as
		/// the way to obtain the object.
		/// </summary>
		internal CharArrayPoolBatchSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("release", "([C)V", "")]
		public unsafe void Release (char[]? array)
		{
			// Java receives a JNI copy, so what Java keeps in its pool is that copy, not the
			// caller's managed array.
			IntPtr native_array = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_array);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("release.([C)V", this, __args);
			} finally {
				// For a non-null array, the Java array's final contents are written back into the
				// managed one, and then the local reference is freed.
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_array, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_array);
				}
				// Prevents the managed array from being collected while the native copy is still
				// in use.
				global::System.GC.KeepAlive (array);
			}
		}

		[global::Android.Runtime.Register ("take", "()[C", "")]
		public unsafe char[]? Take ()
		{
			const string __id = "take.()[C";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The returned Java array is converted into a new managed array; the nullable cast
			// lets a null Java result come back as null.
			return (char[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (char));
		}

		/// <summary>
		/// Lookup table binding this type to its Java class; every call in this file goes through
		/// it.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("kotlinx/serialization/json/internal/CharArrayPoolBatchSize", typeof (CharArrayPoolBatchSize));
	}
}
