/*
 * Wraps a Java-side reader that uses a JSON configuration and a lexer to build a JsonElement tree.
 * The constructor passes both objects' Java handles to the Java constructor and binds the new
 * object to this wrapper. Read then calls the Java read method and wraps the returned reference as
 * a managed JsonElement.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Kotlinx.Serialization.Json.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='kotlinx.serialization.json.internal']/class[@name='JsonTreeReader']"
	[global::Android.Runtime.Register ("kotlinx/serialization/json/internal/JsonTreeReader", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	public sealed class JsonTreeReader : global::Java.Lang.Object {

		/// <summary>
		/// Class handle from the shared _members table, resolved once for all instances.
		/// </summary>
		internal new static IntPtr class_ref {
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

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1500:Variable names should not match field names", Justification = "Converted code")]
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/json/internal/JsonTreeReader", typeof (JsonTreeReader));

		/// <summary>
		/// Adopts a Java reference that already exists; transfer says whether this wrapper takes
		/// ownership of it.
		/// </summary>
		internal JsonTreeReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Returns early when a handle is already attached, so only one Java object backs this
		/// wrapper.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lkotlinx/serialization/json/JsonConfiguration;Lkotlinx/serialization/json/internal/AbstractJsonLexer;)V", "")]
		public unsafe JsonTreeReader (global::Kotlinx.Serialization.Json.JsonConfiguration? configuration, global::Kotlinx.Serialization.Json.Internal.AbstractJsonLexer? lexer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is passed as IntPtr.Zero, which Java receives as null. A
				// non-null argument is cast to Java.Lang.Object to read its handle, so an
				// implementation not derived from it throws InvalidCastException.
				__args [0] = new JniArgumentValue ((configuration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
				__args [1] = new JniArgumentValue ((lexer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lexer).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlinx/serialization/json/JsonConfiguration;Lkotlinx/serialization/json/internal/AbstractJsonLexer;)V", GetType (), __args);
				// SetHandle takes over the local reference from StartCreateInstance before
				// FinishCreateInstance runs the constructor on it; reversing the order would leave
				// the constructor without a target.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlinx/serialization/json/JsonConfiguration;Lkotlinx/serialization/json/internal/AbstractJsonLexer;)V", this, __args);
			} finally {
			// Keeps both managed wrappers reachable until the Java constructor has finished with
			// their handles.
			GC.KeepAlive (configuration);
			GC.KeepAlive (lexer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json.internal']/class[@name='JsonTreeReader']/method[@name='read' and count(parameter)=0]"
		[global::Android.Runtime.Register ("read", "()Lkotlinx/serialization/json/JsonElement;", "")]
		public unsafe global::Kotlinx.Serialization.Json.JsonElement? Read ()
		{
			const global::System.String __id = "read.()Lkotlinx/serialization/json/JsonElement;";
			try {
				// Calls read non-virtually, so the JsonTreeReader implementation runs directly;
				// that is possible because the class is sealed.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned reference as a JsonElement and takes over its local
				// reference. The result is typed nullable, so callers must allow for null.
				return global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.JsonElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
