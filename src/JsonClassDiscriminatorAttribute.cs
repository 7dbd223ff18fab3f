/*
 * Lets managed types carry the Java JsonClassDiscriminator annotation, with its discriminator
 * value held in the single property.
 */
using Android.Runtime;

namespace Kotlinx.Serialization.Json;

[global::Android.Runtime.Annotation ("kotlinx.serialization.json.JsonClassDiscriminator")]
public class JsonClassDiscriminatorAttribute : global::System.Attribute {
	[Register ("discriminator")]
	public global::System.String Discriminator { get; set; }
}
