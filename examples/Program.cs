// A small caller of the bindings: each job of the library, with the values that its Java side computes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Android.Runtime;
using Kotlin.Reflect;
using KotlinX.Serialization;
using Kotlinx.Serialization.Json;
using Kotlinx.Serialization.Json.Internal;
using static JavaObjects;

// Exercises the bindings one job at a time and prints what comes back from the Java side: builder
// and configuration settings, the two enum classes, a JsonObject, three writers, the charset
// reader, the char pool and lookup tables, tree reading, polymorphism checks, streaming encoding,
// the discriminator annotation and the type map. Most Java objects come from JavaObjects.New,
// which calls a constructor by JNI signature and binds the result to the requested C# type. Two
// values are reused later: configuration goes to JsonTreeReader, and jsonObject becomes the third
// element of Point.
var builder = New<JsonBuilder> ("kotlinx/serialization/json/JsonBuilder", "()V");
builder.PrettyPrint = true;
builder.PrettyPrintIndent = "  ";
builder.ClassDiscriminator = "kind";
builder.Lenient = true;
builder.ClassDiscriminatorMode = ClassDiscriminatorMode.AllJsonObjects;
Console.WriteLine ($"builder: prettyPrint={builder.PrettyPrint} indent='{builder.PrettyPrintIndent}' discriminator={builder.ClassDiscriminator} lenient={builder.Lenient} mode={builder.ClassDiscriminatorMode} encodeDefaults={builder.EncodeDefaults}");

var configuration = new JsonConfiguration ();
Console.WriteLine ($"configuration: encodeDefaults={configuration.EncodeDefaults} ignoreUnknownKeys={configuration.IgnoreUnknownKeys} isLenient={configuration.IsLenient} explicitNulls={configuration.ExplicitNulls} prettyPrintIndent='{configuration.PrettyPrintIndent}' classDiscriminator={configuration.ClassDiscriminator} mode={configuration.ClassDiscriminatorMode}");

// Entries is walked by index from 0 to Size() - 1 through Get, and Aggregate joins the results
// with a space after each one; Values() is printed as each constant's name, a '#', and its
// ordinal.
Console.WriteLine ($"ClassDiscriminatorMode: {ClassDiscriminatorMode.None} {ClassDiscriminatorMode.AllJsonObjects} {ClassDiscriminatorMode.Polymorphic}; ValueOf(\"POLYMORPHIC\")={ClassDiscriminatorMode.ValueOf ("POLYMORPHIC")}; Values()={string.Join (",", ClassDiscriminatorMode.Values ().Select (m => m.Name () + "#" + m.Ordinal ()))}; Entries={Enumerable.Range (0, ClassDiscriminatorMode.Entries!.Size ()).Select (i => ClassDiscriminatorMode.Entries.Get (i)).Aggregate ("", (s, e) => s + e + " ")}");
Console.WriteLine ($"DecodeSequenceMode: {DecodeSequenceMode.WhitespaceSeparated} {DecodeSequenceMode.ArrayWrapped} {DecodeSequenceMode.AutoDetect}; ValueOf(\"ARRAY_WRAPPED\")={DecodeSequenceMode.ValueOf ("ARRAY_WRAPPED")}; Values()={string.Join (",", DecodeSequenceMode.Values ().Select (m => m.Name ()))}; Entries.Size()={DecodeSequenceMode.Entries!.Size ()}");

// The bool is the Z argument of the (String, boolean) constructor, so "1" and "true" are passed
// with false and only "x" with true.
var jsonObject = new JsonObject (new Dictionary<string, JsonElement> {
	["a"] = Primitive<JsonElement> ("1", false),
	["b"] = Primitive<JsonElement> ("x", true),
	["c"] = Primitive<JsonElement> ("true", false),
});
Console.WriteLine ($"JsonObject: size={jsonObject.Size} keys={string.Join (",", jsonObject.Keys)} get(b)={jsonObject.Get ("b")} containsKey(a)={jsonObject.ContainsKey ("a")} containsKey(z)={jsonObject.ContainsKey ("z")} text={jsonObject} serializer={JsonObject.CompanionField.Serializer ()?.Descriptor?.SerialName}");
// Any exception from Put is caught and printed with its type name, so the run goes on to the
// writers either way.
try {
	jsonObject.Put ("d", Primitive<JsonElement> ("2", false));
} catch (Exception e) {
	Console.WriteLine ($"JsonObject.Put refused: {e.GetType ().Name}: {e.Message}");
}

// Sends the same call sequence to each writer below so that their outputs can be compared. One
// colon goes through Write and the other through WriteChar, the second string is handed raw to
// WriteQuoted with its quotes and newline, and Release is the last call.
void WriteSample (IInternalJsonWriter writer)
{
	writer.WriteChar ('{');
	writer.WriteQuoted ("name");
	writer.WriteChar (':');
	writer.WriteQuoted ("say \"hi\"\n");
	writer.WriteChar (',');
	writer.WriteQuoted ("n");
	writer.Write (":");
	writer.WriteLong (42);
	writer.WriteChar ('}');
	writer.Release ();
}
var stringWriter = new JsonToStringWriter ();
WriteSample (stringWriter);
Console.WriteLine ($"JsonToStringWriter: {stringWriter}");
// The stream writer fills a MemoryStream, so the printed length counts UTF-8 bytes, not
// characters.
var bytes = new MemoryStream ();
WriteSample (new JsonToJavaStreamWriter (bytes));
Console.WriteLine ($"JsonToJavaStreamWriter: {bytes.Length} bytes: {Encoding.UTF8.GetString (bytes.ToArray ())}");
WriteSample (New<IInternalJsonWriter> ("kotlinx/serialization/json/internal/JsonToStringWriter", "()V"));

// The input is 14 characters but 18 UTF-8 bytes, because each of the four accented letters takes
// two bytes. Only the read count that Read reports is turned back into a string.
var reader = new CharsetReader (new MemoryStream (Encoding.UTF8.GetBytes ("{\"ünï\":\"cödé\"}")), Java.Nio.Charset.Charset.ForName ("UTF-8"));
var chars = new char [64];
int read = reader.Read (chars, 0, chars.Length);
reader.Release ();
Console.WriteLine ($"CharsetReader: {read} chars: {new string (chars, 0, read)}");

// Index 0 is set before the array goes back, so if the second Take prints 'x', the pool handed out
// the same array again.
var pool = CharArrayPoolBatchSize.Instance!;
var array = pool.Take ()!;
array [0] = 'x';
pool.Release (array);
Console.WriteLine ($"CharArrayPoolBatchSize: took {array.Length} chars; the released array comes back (first char '{pool.Take ()! [0]}')");
Console.WriteLine ($"CharMappings: '\\n' escapes as \\{CharMappings.Escape2Char! ['\n']}, '\"' as \\{CharMappings.Escape2Char ['"']}; token of '{{' = {CharMappings.CharToToken! ['{']}, of ':' = {CharMappings.CharToToken [':']}");

var lexer = New<AbstractJsonLexer> ("kotlinx/serialization/json/internal/StringJsonLexer", "(Ljava/lang/String;)V", Str ("{\"name\":\"x\",\"n\":2,\"inner\":{\"ok\":true}}"));
// The cast holds because the input's top level is an object; any other top-level value would make
// the C# cast throw InvalidCastException.
var tree = (JsonObject) new JsonTreeReader (configuration, lexer).Read ()!;
Console.WriteLine ($"JsonTreeReader: keys={string.Join (",", tree.Keys)} inner={tree.Get ("inner")} text={tree}");

// The two calls below differ only in whether an element of the subclass serializer is named
// "type", the string given here.
var validator = new PolymorphismValidator (false, "type");
var baseClass = KClass<IKClass> ("kotlinx/serialization/json/JsonElement");
var actualClass = KClass<IKClass> ("kotlinx/serialization/json/JsonObject");
validator.Polymorphic (baseClass, actualClass, Serializer<IKSerializer> ("Good", "CLASS", "name", "size"));
Console.WriteLine ("PolymorphismValidator: a subclass with properties name, size is accepted");
try {
	// Only a thrown exception is reported; if this call returns normally, nothing is printed for
	// it.
	validator.Polymorphic (baseClass, actualClass, Serializer<IKSerializer> ("Clash", "CLASS", "type", "size"));
} catch (Exception e) {
	Console.WriteLine ($"PolymorphismValidator: a subclass with a property 'type' is refused: {e.Message}");
}

var textWriter = New<IInternalJsonWriter> ("kotlinx/serialization/json/internal/JsonToStringWriter", "()V");
var encoder = New<IJsonEncoder> ("kotlinx/serialization/json/internal/StreamingJsonEncoder", "(Lkotlinx/serialization/json/internal/InternalJsonWriter;)V", new JValue (textWriter));
// The element indexes below follow the order of the names: 0 is x, 1 is label, 2 is extra.
var point = Serializer<IKSerializer> ("Point", "CLASS", "x", "label", "extra").Descriptor;
// Elements are encoded only between BeginStructure and EndStructure on the returned encoder, and
// only then is textWriter printed.
var structure = encoder.BeginStructure (point)!;
structure.EncodeIntElement (point, 0, 3);
structure.EncodeStringElement (point, 1, "p");
structure.EncodeSerializableElement (point, 2, JsonObject.CompanionField.Serializer (), jsonObject);
structure.EndStructure (point);
Console.WriteLine ($"JsonEncoder: {textWriter} (its Json: {encoder.Json?.GetType ().Name})");

var discriminator = New<IJsonClassDiscriminator> ("kotlinx/serialization/json/JsonClassDiscriminator", "(Ljava/lang/String;)V", Str ("kind"));
Console.WriteLine ($"JsonClassDiscriminator: {discriminator.Discriminator ()} {discriminator} attribute={new JsonClassDiscriminatorAttribute { Discriminator = "kind" }.Discriminator}");

// Both lookups go through TypeManager.GetJavaToManagedType. It tries the package lookups first,
// then the types whose Register name matches, and prefers a class that is not an Invoker.
Console.WriteLine ($"type of kotlinx/serialization/json/JsonObject: {Java.Interop.TypeManager.GetJavaToManagedType ("kotlinx/serialization/json/JsonObject")}");
Console.WriteLine ($"type of kotlinx/serialization/json/JsonEncoder$DefaultImpls: {Java.Interop.TypeManager.GetJavaToManagedType ("kotlinx/serialization/json/JsonEncoder$DefaultImpls")}");
Console.WriteLine ($"resources: {typeof (Org.Jetbrains.Kotlinx.KotlinxSerializationJsonJvm.Resource).BaseType}");
