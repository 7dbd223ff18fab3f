/*
 * A managed binding for a Java character-array pool class, where every member forwards through JNI
 * using the shared `_members` table built for the Java class name. The public constructor creates
 * a matching Java object. `Take` asks the Java side for an array of a given size and converts the
 * returned Java array into a new managed `char[]`. `ReleaseImpl` passes a managed array in by
 * copying it into a fresh Java array, then copies the Java array's contents back afterwards.
 */
using System;
using Android.Runtime;

namespace Kotlinx.Serialization.Json.Internal {

	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[global::Android.Runtime.Register ("kotlinx/serialization/json/internal/CharArrayPoolBase", DoNotGenerateAcw=true)]
	public class CharArrayPoolBase : global::Java.Lang.Object {
		/// <summary>
		/// Raw handle of the Java class reference held by `_members`, shared by every instance of
		/// this binding.
		/// </summary>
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
		/// Wraps an existing Java object handle; `transfer` decides whether this wrapper takes
		/// ownership of the reference.
		/// </summary>
		protected CharArrayPoolBase (IntPtr javaReference, JniHandleOwnership transfer) : base  (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CharArrayPoolBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero `Handle` means a Java peer is already attached, so creating a second Java
			// object here would replace it.
			if (Handle != IntPtr.Zero)
				return;

			// `GetType()` is passed instead of this class so that a managed subclass is created
			// under its own type; `SetHandle` must run before `FinishCreateInstance` so the Java
			// constructor call is bound to this wrapper.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("releaseImpl", "([C)V", "")]
		protected unsafe void ReleaseImpl (char[] array)
		{
			// The Java method cannot see the managed array directly, so it works on this JNI copy.
			IntPtr native_array = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_array);
				// A nonvirtual call runs this class's own Java `releaseImpl` even if the Java
				// object's class overrides it.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("releaseImpl.([C)V", this, __args);
			} finally {
				// The copy back and the deletion of the local reference happen only for a non-null
				// array; the copy makes any change the Java method made visible in the caller's
				// array.
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_array, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_array);
				}
				// Keeps the managed array reachable until the JNI call and the copy back have
				// finished.
				global::System.GC.KeepAlive (array);
			}
		}

		[global::Android.Runtime.Register ("take", "(I)[C", "")]
		protected unsafe char[] Take (int size)
		{
			const string __id = "take.(I)[C";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (size);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// `TransferLocalRef` hands the returned local reference to `GetArray`, which builds a
			// managed `char[]` from the Java array's contents.
			return (char[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (char));
		}

		/// <summary>
		/// Static and read-only, so every member above resolves Java methods and fields through
		/// this one table.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("kotlinx/serialization/json/internal/CharArrayPoolBase", typeof (CharArrayPoolBase));
	}
}
