/*
 * Binds the Kotlin JsonEncoder interface, which extends both the composite and the plain encoder
 * interfaces and adds the Json property and EncodeJsonElement. Each member's Register attribute
 * gives the Java method name and JNI signature, plus a connector naming a handler getter on
 * IJsonEncoderInvoker. A nested peer class stands for JsonEncoder$DefaultImpls and uses the same
 * member-table pattern as the other peers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlinx.Serialization.Json;

// Metadata.xml XPath interface reference: path="/api/package[@name='kotlinx.serialization.json']/interface[@name='JsonEncoder']"
[Register ("kotlinx/serialization/json/JsonEncoder", "", "Kotlinx.Serialization.Json.IJsonEncoderInvoker")]
public partial interface IJsonEncoder : global::KotlinX.Serialization.Encoding.ICompositeEncoder, global::KotlinX.Serialization.Encoding.IEncoder {
	/// <summary>
	/// Maps to getJson with no arguments. The property is nullable, which is why the example reads
	/// it with ?. before GetType.
	/// </summary>
	global::Kotlinx.Serialization.Json.Json? Json {
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/interface[@name='JsonEncoder']/method[@name='getJson' and count(parameter)=0]"
		[Register ("getJson", "()Lkotlinx/serialization/json/Json;", "GetGetJsonHandler:Kotlinx.Serialization.Json.IJsonEncoderInvoker, Org.Jetbrains.Kotlinx.KotlinxSerializationJsonJvm")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/interface[@name='JsonEncoder']/method[@name='encodeJsonElement' and count(parameter)=1 and parameter[1][@type='kotlinx.serialization.json.JsonElement']]"
	[Register ("encodeJsonElement", "(Lkotlinx/serialization/json/JsonElement;)V", "GetEncodeJsonElement_Lkotlinx_serialization_json_JsonElement_Handler:Kotlinx.Serialization.Json.IJsonEncoderInvoker, Org.Jetbrains.Kotlinx.KotlinxSerializationJsonJvm")]
	void EncodeJsonElement (global::Kotlinx.Serialization.Json.JsonElement? element);

	// Metadata.xml XPath class reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonEncoder.DefaultImpls']"
	[global::Android.Runtime.Register ("kotlinx/serialization/json/JsonEncoder$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed partial class DefaultImpls : global::Java.Lang.Object {
		/// <summary>
		/// Keyed by the $-separated name of the nested Java class. The host type map matches
		/// Register names exactly, so this is the name it needs to find the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/json/JsonEncoder$DefaultImpls", typeof (DefaultImpls));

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
