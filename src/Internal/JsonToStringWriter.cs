/*
 * Wraps a Java-side JSON writer that takes no output target when it is built, and exposes the same
 * text, character, long and quoted-string calls as the stream-backed writer. The parameterless
 * constructor creates the Java object and binds its handle to this wrapper. Each write method then
 * marshals its single argument into a JNI value and calls the Java method by a "name.signature"
 * key through the shared _members table. Release is forwarded with no arguments and holds no
 * managed state.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Kotlinx.Serialization.Json.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='kotlinx.serialization.json.internal']/class[@name='JsonToStringWriter']"
	[global::Android.Runtime.Register ("kotlinx/serialization/json/internal/JsonToStringWriter", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	public sealed class JsonToStringWriter : global::Java.Lang.Object, global::Kotlinx.Serialization.Json.Internal.IInternalJsonWriter {

		/// <summary>
		/// Class handle comes from the cached _members table, so it is resolved once and shared by
		/// all instances.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes _members so the runtime resolves this wrapper's members against the
		/// JsonToStringWriter Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this exact class; the Java.Lang.Object base uses it together with ThresholdType
		/// when deciding how to dispatch calls on an instance.
		/// </summary>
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
		/// The "name.signature" keys in the methods below are looked up in this table, so they must
		/// match the JNI signatures in the Register attributes character for character.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1500:Variable names should not match field names", Justification = "Converted code")]
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/json/internal/JsonToStringWriter", typeof (JsonToStringWriter));

		/// <summary>
		/// Adopts an existing Java reference instead of creating an object; transfer sets whether
		/// this wrapper now owns that reference.
		/// </summary>
		internal JsonToStringWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Returns early if a handle is already attached, which keeps a second Java object from
		/// being created for the same wrapper.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe JsonToStringWriter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance only allocates. SetHandle must bind the new reference before
			// FinishCreateInstance, because that call runs the Java constructor on this wrapper's
			// handle.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json.internal']/class[@name='JsonToStringWriter']/method[@name='release' and count(parameter)=0]"
		[global::Android.Runtime.Register ("release", "()V", "")]
		public unsafe void Release ()
		{
			const global::System.String __id = "release.()V";
			try {
				// No arguments; the call is routed through the method ID cached under
				// "release.()V".
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json.internal']/class[@name='JsonToStringWriter']/method[@name='write' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("write", "(Ljava/lang/String;)V", "")]
		public unsafe void Write (string? text)
		{
			const global::System.String __id = "write.(Ljava/lang/String;)V";
			// The new Java string's local reference lives only for the call and is deleted in
			// finally, even on an exception.
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json.internal']/class[@name='JsonToStringWriter']/method[@name='writeChar' and count(parameter)=1 and parameter[1][@type='char']]"
		[global::Android.Runtime.Register ("writeChar", "(C)V", "")]
		public unsafe void WriteChar (char @char)
		{
			const global::System.String __id = "writeChar.(C)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One UTF-16 unit maps directly to a Java char, so a supplementary character takes
				// two calls, one per surrogate.
				__args [0] = new JniArgumentValue (@char);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json.internal']/class[@name='JsonToStringWriter']/method[@name='writeLong' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("writeLong", "(J)V", "")]
		public unsafe void WriteLong (long value)
		{
			const global::System.String __id = "writeLong.(J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Java long and .NET long are both signed 64-bit, so every value from
				// long.MinValue to long.MaxValue passes unchanged.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json.internal']/class[@name='JsonToStringWriter']/method[@name='writeQuoted' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("writeQuoted", "(Ljava/lang/String;)V", "")]
		public unsafe void WriteQuoted (string? text)
		{
			const global::System.String __id = "writeQuoted.(Ljava/lang/String;)V";
			// Marshals the text like Write; the difference between the two calls lies entirely in
			// the Java method this one names.
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

	}
}
