/*
 * Wraps a Java-side JSON writer whose output goes to a Java OutputStream built from a .NET Stream.
 * .NET callers can push text, single characters, 64-bit numbers and quoted strings into it. The
 * public constructor first converts the stream, then creates the Java object and binds its handle
 * to this wrapper. After that, each write method turns its argument into a JNI value and calls the
 * Java method of the same name through the shared _members table. Release goes to Java the same
 * way and does no managed cleanup of its own.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Kotlinx.Serialization.Json.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='kotlinx.serialization.json.internal']/class[@name='JsonToJavaStreamWriter']"
	[global::Android.Runtime.Register ("kotlinx/serialization/json/internal/JsonToJavaStreamWriter", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	public sealed class JsonToJavaStreamWriter : global::Java.Lang.Object, global::Kotlinx.Serialization.Json.Internal.IInternalJsonWriter {

		/// <summary>
		/// Raw handle of the Java class, read from the same cached peer-members table that drives
		/// the instance calls below.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the _members table, so member lookups on this wrapper resolve against
		/// this one Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both report this exact type; the Java.Lang.Object base
		/// compares against them when choosing how calls on an instance are dispatched.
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
		/// Keyed by the JNI class name. Methods are looked up by the "name.signature" strings used
		/// below, so each of those strings must match its Register attribute exactly or the lookup
		/// fails at call time.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1500:Variable names should not match field names", Justification = "Converted code")]
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/json/internal/JsonToJavaStreamWriter", typeof (JsonToJavaStreamWriter));

		/// <summary>
		/// Adopts a Java object that already exists, such as one returned from a Java call;
		/// transfer decides whether this wrapper takes over the given reference.
		/// </summary>
		internal JsonToJavaStreamWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The Handle check skips construction when a handle is already attached, so no second Java
		/// object is made for this wrapper.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/io/OutputStream;)V", "")]
		public unsafe JsonToJavaStreamWriter (global::System.IO.Stream stream) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_stream;
			// The adapter gives Java an OutputStream backed by the .NET stream; its local
			// reference is needed only until the Java constructor has run.
			native_stream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (stream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_stream);
				// Creation is split in two: StartCreateInstance allocates the object, and
				// SetHandle binds it by taking over the local reference. Only then can
				// FinishCreateInstance run the constructor with this as its target.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/OutputStream;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/OutputStream;)V", this, __args);
			} finally {
				// Freeing the adapter's local reference in finally releases the JNI slot even if
				// construction throws. GC.KeepAlive keeps the .NET stream reachable until the Java
				// side has received it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_stream);
			GC.KeepAlive (stream);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json.internal']/class[@name='JsonToJavaStreamWriter']/method[@name='release' and count(parameter)=0]"
		[global::Android.Runtime.Register ("release", "()V", "")]
		public unsafe void Release ()
		{
			const global::System.String __id = "release.()V";
			try {
				// Dispatched virtually by method ID and passes no arguments.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json.internal']/class[@name='JsonToJavaStreamWriter']/method[@name='write' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("write", "(Ljava/lang/String;)V", "")]
		public unsafe void Write (string? text)
		{
			const global::System.String __id = "write.(Ljava/lang/String;)V";
			// Copies the text into a new Java string; its local reference is deleted in finally
			// whether the call returns or throws.
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json.internal']/class[@name='JsonToJavaStreamWriter']/method[@name='writeChar' and count(parameter)=1 and parameter[1][@type='char']]"
		[global::Android.Runtime.Register ("writeChar", "(C)V", "")]
		public unsafe void WriteChar (char @char)
		{
			const global::System.String __id = "writeChar.(C)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A .NET char and a Java char are both one UTF-16 code unit, so the value crosses
				// unchanged. A character above U+FFFF, such as an emoji, arrives as two surrogate
				// units over two calls.
				__args [0] = new JniArgumentValue (@char);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json.internal']/class[@name='JsonToJavaStreamWriter']/method[@name='writeLong' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("writeLong", "(J)V", "")]
		public unsafe void WriteLong (long value)
		{
			const global::System.String __id = "writeLong.(J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passed as a Java long (signature J), which has the same 64-bit range as the .NET
				// long, so no value is narrowed: -9223372036854775808 arrives intact.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json.internal']/class[@name='JsonToJavaStreamWriter']/method[@name='writeQuoted' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("writeQuoted", "(Ljava/lang/String;)V", "")]
		public unsafe void WriteQuoted (string? text)
		{
			const global::System.String __id = "writeQuoted.(Ljava/lang/String;)V";
			// Marshals the string the same way as Write; any quoting or escaping is done by the
			// Java method, not here.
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
