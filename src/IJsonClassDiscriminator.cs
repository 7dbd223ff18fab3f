using System;
using Android.Runtime;

namespace Kotlinx.Serialization.Json;

// Metadata.xml XPath interface reference: path="/api/package[@name='kotlinx.serialization.json']/interface[@name='JsonClassDiscriminator']"
[Register ("kotlinx/serialization/json/JsonClassDiscriminator", "", "Kotlinx.Serialization.Json.IJsonClassDiscriminatorInvoker")]
public partial interface IJsonClassDiscriminator : global::Java.Lang.Annotation.IAnnotation {
	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json']/interface[@name='JsonClassDiscriminator']/method[@name='discriminator' and count(parameter)=0]"
	[Register ("discriminator", "()Ljava/lang/String;", "GetDiscriminatorHandler:Kotlinx.Serialization.Json.IJsonClassDiscriminatorInvoker, Org.Jetbrains.Kotlinx.KotlinxSerializationJsonJvm")]
	string Discriminator ();
}
