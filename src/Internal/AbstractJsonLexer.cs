/*
 * Binds the abstract Kotlin lexer base class together with a concrete invoker subclass that can
 * stand for a Java lexer typed only as this base. Both keep a member table under the same JNI
 * name. Each table is built with its own managed type, so ThresholdType reports the class it sits
 * in.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlinx.Serialization.Json.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='kotlinx.serialization.json.internal']/class[@name='AbstractJsonLexer']"
	[global::Android.Runtime.Register ("kotlinx/serialization/json/internal/AbstractJsonLexer", DoNotGenerateAcw=true)]
	public abstract partial class AbstractJsonLexer : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/json/internal/AbstractJsonLexer", typeof (AbstractJsonLexer));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AbstractJsonLexer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("kotlinx/serialization/json/internal/AbstractJsonLexer", DoNotGenerateAcw=true)]
	internal partial class AbstractJsonLexerInvoker : AbstractJsonLexer {
		/// <summary>
		/// The base class's Register attribute names no connector, so TypeManager.InvokerOf finds
		/// this class by appending Invoker to AbstractJsonLexer's full name.
		/// </summary>
		public AbstractJsonLexerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/json/internal/AbstractJsonLexer", typeof (AbstractJsonLexerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
