using System;
using Android.Runtime;

namespace Kotlinx.Serialization.Json;

// Metadata.xml XPath interface reference: path="/api/package[@name='kotlinx.serialization.json']/interface[@name='JsonEncoder']"
[Register ("kotlinx/serialization/json/JsonEncoder", "", "Kotlinx.Serialization.Json.IJsonEncoderInvoker")]
public partial interface IJsonEncoder : global::KotlinX.Serialization.Encoding.ICompositeEncoder, global::KotlinX.Serialization.Encoding.IEncoder {
	global::Kotlinx.Serialization.Json.Json? Json {
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/interface[@name='JsonEncoder']/method[@name='getJson' and count(parameter)=0]"
		[Register ("getJson", "()Lkotlinx/serialization/json/Json;", "GetGetJsonHandler:Kotlinx.Serialization.Json.IJsonEncoderInvoker, Org.Jetbrains.Kotlinx.KotlinxSerializationJsonJvm")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/interface[@name='JsonEncoder']/method[@name='encodeJsonElement' and count(parameter)=1 and parameter[1][@type='kotlinx.serialization.json.JsonElement']]"
	[Register ("encodeJsonElement", "(Lkotlinx/serialization/json/JsonElement;)V", "GetEncodeJsonElement_Lkotlinx_serialization_json_JsonElement_Handler:Kotlinx.Serialization.Json.IJsonEncoderInvoker, Org.Jetbrains.Kotlinx.KotlinxSerializationJsonJvm")]
	void EncodeJsonElement (global::Kotlinx.Serialization.Json.JsonElement? element);
}
