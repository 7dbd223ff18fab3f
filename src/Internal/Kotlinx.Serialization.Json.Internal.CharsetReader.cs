/*
 * A managed binding for a Java reader that decodes a byte stream into characters using a given
 * character set. The constructor adapts a .NET `Stream` into a Java input stream and creates the
 * Java reader around it and the charset. `Read` fills a caller's `char[]` by copying it into a
 * Java array, calling the Java method, and copying the whole array back. `Release` calls the Java
 * method of the same name with no arguments. All calls go through the shared `_members` table and
 * are nonvirtual.
 */
using System;
using Android.Runtime;

namespace Kotlinx.Serialization.Json.Internal {

	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[global::Android.Runtime.Register ("kotlinx/serialization/json/internal/CharsetReader", DoNotGenerateAcw=true)]
	public sealed class CharsetReader : global::Java.Lang.Object {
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
		/// Wraps an existing Java handle; this is the path used when Java hands such an object back
		/// to managed code.
		/// </summary>
		internal CharsetReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/io/InputStream;Ljava/nio/charset/Charset;)V", "")]
		public unsafe CharsetReader (global::System.IO.Stream inputStream, global::Java.Nio.Charset.Charset? charset) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, creating another object would replace it, so the
			// constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// The .NET stream is wrapped so that Java can read it as an `InputStream`. What comes
			// back is a local JNI reference that this constructor owns.
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_inputStream);
				// A null charset is passed to Java as a null reference rather than failing on the
				// cast.
				__args [1] = new global::Java.Interop.JniArgumentValue ((object) charset == null ? IntPtr.Zero : ((global::Java.Lang.Object) charset).Handle);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;Ljava/nio/charset/Charset;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;Ljava/nio/charset/Charset;)V", this, __args);
			} finally {
				// Only the local reference is deleted here; if the Java reader keeps the stream,
				// it does so through its own reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				// Keeps the stream and charset alive until the Java constructor has finished using
				// their handles.
				global::System.GC.KeepAlive (inputStream);
				global::System.GC.KeepAlive (charset);
			}
		}

		[global::Android.Runtime.Register ("read", "([CII)I", "")]
		public unsafe int Read (char[]? array, int offset, int length)
		{
			// Java writes into this JNI copy, not into the caller's array. For example, with a
			// 16-element array, an offset of 4 and a length of 8, the Java method works only on
			// the copy.
			IntPtr native_array = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_array);
				__args [1] = new global::Java.Interop.JniArgumentValue (offset);
				__args [2] = new global::Java.Interop.JniArgumentValue (length);
				// The Java method's int result is returned unchanged. The copy back in `finally`
				// still runs after this return.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("read.([CII)I", this, __args);
			} finally {
				// `CopyArray` copies the entire Java array back, so elements outside the
				// offset-to-length range are overwritten with their own earlier values. A null
				// array skips both the copy and the reference deletion.
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_array, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_array);
				}
				global::System.GC.KeepAlive (array);
			}
		}

		[global::Android.Runtime.Register ("release", "()V", "")]
		public unsafe void Release ()
		{
			const string __id = "release.()V";
			// Takes no arguments and returns nothing. Nothing in this binding marks the reader as
			// released or stops later `Read` calls.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Static table for the Java class name shown here, used by the constructor, `Read` and
		/// `Release`.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("kotlinx/serialization/json/internal/CharsetReader", typeof (CharsetReader));
	}
}
