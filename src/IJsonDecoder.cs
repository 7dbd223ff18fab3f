/*
 * Binds the Kotlin JsonDecoder interface for C#, with a nested peer class for the Java class
 * JsonDecoder$DefaultImpls. The peer's static member table ties that JNI name to the managed type,
 * and JniPeerMembers, ThresholdClass and ThresholdType all read from that one table. Its internal
 * constructor wraps an existing Java reference under the ownership it is given.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlinx.Serialization.Json;

// Metadata.xml XPath interface reference: path="/api/package[@name='kotlinx.serialization.json']/interface[@name='JsonDecoder']"
[Register ("kotlinx/serialization/json/JsonDecoder")]
public partial interface IJsonDecoder : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
	// Metadata.xml XPath class reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonDecoder.DefaultImpls']"
	[global::Android.Runtime.Register ("kotlinx/serialization/json/JsonDecoder$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed partial class DefaultImpls : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/json/JsonDecoder$DefaultImpls", typeof (DefaultImpls));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal DefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
