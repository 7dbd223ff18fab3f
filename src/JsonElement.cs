/*
 * Binds the abstract Kotlin JsonElement class, the value type of the example's JsonObject
 * dictionary, together with a concrete invoker subclass. Both keep a member table under the same
 * JNI name, each built with its own managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlinx.Serialization.Json {

	// Metadata.xml XPath class reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonElement']"
	[global::Android.Runtime.Register ("kotlinx/serialization/json/JsonElement", DoNotGenerateAcw=true)]
	public abstract partial class JsonElement : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/json/JsonElement", typeof (JsonElement));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected JsonElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("kotlinx/serialization/json/JsonElement", DoNotGenerateAcw=true)]
	internal partial class JsonElementInvoker : JsonElement {
		/// <summary>
		/// JsonElement's Register attribute names no connector, so TypeManager.InvokerOf resolves
		/// it to this class by appending Invoker to the full name.
		/// </summary>
		public JsonElementInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/json/JsonElement", typeof (JsonElementInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
