/*
 * Binds the abstract Kotlin Json class and a concrete invoker subclass. The invoker lets a Java
 * Json instance be wrapped as this abstract type. Both keep a member table under the JNI name of
 * the Java class, each with its own managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlinx.Serialization.Json {

	// Metadata.xml XPath class reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='Json']"
	[global::Android.Runtime.Register ("kotlinx/serialization/json/Json", DoNotGenerateAcw=true)]
	public abstract partial class Json : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/json/Json", typeof (Json));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Json (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("kotlinx/serialization/json/Json", DoNotGenerateAcw=true)]
	internal partial class JsonInvoker : Json {
		/// <summary>
		/// Json's Register attribute gives no connector, so TypeManager.InvokerOf finds this class
		/// as Json's full name plus Invoker.
		/// </summary>
		public JsonInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/json/Json", typeof (JsonInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
