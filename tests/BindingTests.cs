/*
 * Runs the JSON bindings through five kinds of check: the polymorphism validator accepting and
 * refusing registrations, a streaming encoder writing one object into a string writer, a
 * class-discriminator annotation answering through its binding, and Java names resolving to
 * managed types. Every Java object comes from the statically imported helpers. Each test checks
 * only what is visible from outside: thrown exceptions, message text, the written JSON and
 * resolved types.
 */
using System;
using Android.Runtime;
using Kotlin.Reflect;
using KotlinX.Serialization;
using Kotlinx.Serialization.Json;
using Kotlinx.Serialization.Json.Internal;
using Xunit;
using static JavaObjects;

public class BindingTests {
	/// <summary>
	/// Shared by the three validator tests as the base and subclass passed to every registration.
	/// </summary>
	static readonly IKClass baseClass = KClass<IKClass> ("kotlinx/serialization/json/JsonElement");
	static readonly IKClass actualClass = KClass<IKClass> ("kotlinx/serialization/json/JsonObject");

	[Fact]
	public void ValidatorAcceptsGoodRegistrations ()
	{
		var validator = new PolymorphismValidator (false, "type");
		// Accepted because no element name equals the discriminator "type".
		validator.Polymorphic (baseClass, actualClass, Serializer<IKSerializer> ("Good", "CLASS", "name"));
		// A contextual registration is accepted even with an element named like the discriminator.
		validator.Contextual (actualClass, Serializer<IKSerializer> ("Good", "CLASS", "type"));
		// With the first argument true, a SEALED serializer with an element "type" is still
		// accepted.
		new PolymorphismValidator (true, "type").Polymorphic (baseClass, actualClass, Serializer<IKSerializer> ("Array", "SEALED", "type"));
	}

	[Fact]
	public void ValidatorRefusesAPropertyNamedLikeTheDiscriminator ()
	{
		var validator = new PolymorphismValidator (false, "kind");
		// The element "kind" equals this validator's discriminator, so registration throws, and
		// the message quotes the clashing name.
		var e = Assert.ThrowsAny<Exception> (() => validator.Polymorphic (baseClass, actualClass, Serializer<IKSerializer> ("Clash", "CLASS", "name", "kind")));
		Assert.Contains ("'kind'", e.Message);
	}

	[Fact]
	public void ValidatorRefusesAPolymorphicSubclass ()
	{
		var validator = new PolymorphismValidator (false, "type");
		// An OPEN kind is refused even with no elements at all.
		Assert.ThrowsAny<Exception> (() => validator.Polymorphic (baseClass, actualClass, Serializer<IKSerializer> ("Open", "OPEN")));
	}

	[Fact]
	public void EncoderWritesJsonText ()
	{
		// Collects the encoder's output; its text is compared after the object is closed.
		var writer = New<IInternalJsonWriter> ("kotlinx/serialization/json/internal/JsonToStringWriter", "()V");
		var encoder = New<IJsonEncoder> ("kotlinx/serialization/json/internal/StreamingJsonEncoder", "(Lkotlinx/serialization/json/internal/InternalJsonWriter;)V", new JValue (writer));
		// The expected JSON shows element indexes 0 to 3 becoming the keys x, on, tags and tree.
		var point = Serializer<IKSerializer> ("Point", "CLASS", "x", "on", "tags", "tree").Descriptor;
		var list = Serializer<IKSerializer> ("List", "LIST").Descriptor;
		var structure = encoder.BeginStructure (point)!;
		structure.EncodeLongElement (point, 0, 7);
		structure.EncodeBooleanElement (point, 1, true);
		// Writes the key "tags", then opens a two-element array that takes both a string and a
		// double.
		var tags = structure.EncodeInlineElement (point, 2)!.BeginCollection (list, 2)!;
		tags.EncodeStringElement (list, 0, "a");
		tags.EncodeDoubleElement (list, 1, 1.5);
		tags.EndStructure (list);
		((IJsonEncoder) structure.EncodeInlineElement (point, 3)!).EncodeJsonElement (Primitive<JsonElement> ("null", false));
		structure.EndStructure (point);
		Assert.Equal ("{\"x\":7,\"on\":true,\"tags\":[\"a\",1.5],\"tree\":null}", writer.ToString ());
		Assert.NotNull (encoder.Json);
		// Encoding NaN throws an IllegalArgumentException.
		Assert.ThrowsAny<java.lang.IllegalArgumentException> (() => encoder.EncodeDouble (double.NaN));
	}

	[Fact]
	public void DiscriminatorAnswersThroughItsInvoker ()
	{
		var discriminator = New<IJsonClassDiscriminator> ("kotlinx/serialization/json/JsonClassDiscriminator", "(Ljava/lang/String;)V", Str ("kind"));
		Assert.Equal ("kind", discriminator.Discriminator ());
		Assert.Contains ("JsonClassDiscriminator(discriminator=\"kind\")", discriminator.ToString ());
		// Two annotations built separately with the same discriminator compare equal.
		Assert.True (discriminator.Equals (New<Java.Lang.Object> ("kotlinx/serialization/json/JsonClassDiscriminator", "(Ljava/lang/String;)V", Str ("kind"))));
		Assert.Equal ("kotlinx.serialization.json.JsonClassDiscriminator", discriminator.AnnotationType ().ToString ());
		Assert.Equal ("kind", new JsonClassDiscriminatorAttribute { Discriminator = "kind" }.Discriminator);
	}

	[Fact]
	public void ClassesAndTypesResolve ()
	{
		// The class handle is wrapped without taking ownership, and ToString gives the Java class
		// name.
		Assert.Equal ("kotlinx.serialization.json.internal.ReaderJsonLexerKt", new Java.Lang.Object (ReaderJsonLexerKt.class_ref, JniHandleOwnership.DoNotTransfer).ToString ());
		Assert.Equal (typeof (JsonObject), Java.Interop.TypeManager.GetJavaToManagedType ("kotlinx/serialization/json/JsonObject"));
		Assert.Equal (typeof (CharsetReader), Java.Interop.TypeManager.GetJavaToManagedType ("kotlinx/serialization/json/internal/CharsetReader"));
		// Nested Java names written with '$' resolve to nested managed types.
		Assert.Equal (typeof (IJsonDecoder.DefaultImpls), Java.Interop.TypeManager.GetJavaToManagedType ("kotlinx/serialization/json/JsonDecoder$DefaultImpls"));
		Assert.Equal (typeof (IJsonEncoder.DefaultImpls), Java.Interop.TypeManager.GetJavaToManagedType ("kotlinx/serialization/json/JsonEncoder$DefaultImpls"));
		Assert.Equal (typeof (IJsonNamingStrategy.Builtins), Java.Interop.TypeManager.GetJavaToManagedType ("kotlinx/serialization/json/JsonNamingStrategy$Builtins"));
		Assert.IsAssignableFrom<_Microsoft.Android.Resource.Designer.Resource> (new Org.Jetbrains.Kotlinx.KotlinxSerializationJsonJvm.Resource ());
	}
}
