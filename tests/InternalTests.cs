/*
 * Tests the internal JSON I/O types: the writers, a charset-decoding reader, a pool of char
 * arrays, the character lookup tables and the tree reader. WriteSample sends one fixed token
 * sequence to any IInternalJsonWriter, so the concrete string writer and one reached only through
 * the interface must both produce SampleText. Parse pairs a default configuration with a string
 * lexer and returns the parsed root element.
 */
using System;
using System.IO;
using System.Text;
using Kotlinx.Serialization.Json;
using Kotlinx.Serialization.Json.Internal;
using Xunit;
using static JavaObjects;

public class InternalTests {
	static void WriteSample (IInternalJsonWriter writer)
	{
		writer.WriteChar ('{');
		writer.WriteQuoted ("a\tb\"\u0001");
		writer.Write (":");
		writer.WriteLong (-12);
		writer.WriteChar ('}');
		writer.Release ();
	}

	const string SampleText = "{\"a\\tb\\\"\\u0001\":-12}";

	[Fact]
	public void StringWriterEscapes ()
	{
		var writer = new JsonToStringWriter ();
		WriteSample (writer);
		Assert.Equal (SampleText, writer.ToString ());
	}

	[Fact]
	public void StreamWriterWritesUtf8 ()
	{
		var stream = new MemoryStream ();
		var writer = new JsonToJavaStreamWriter (stream);
		writer.WriteQuoted ("é");
		writer.Release ();
		// é takes two bytes in UTF-8, so the stream must hold four bytes: a quote, those two bytes
		// and a quote.
		Assert.Equal (Encoding.UTF8.GetBytes ("\"é\""), stream.ToArray ());
	}

	[Fact]
	public void WriterWorksThroughItsInterface ()
	{
		var writer = New<IInternalJsonWriter> ("kotlinx/serialization/json/internal/JsonToStringWriter", "()V");
		WriteSample (writer);
		Assert.Equal (SampleText, writer.ToString ());
	}

	[Fact]
	public void CharsetReaderDecodes ()
	{
		var reader = new CharsetReader (new MemoryStream (Encoding.UTF8.GetBytes ("ü€x")), Java.Nio.Charset.Charset.ForName ("UTF-8"));
		var chars = new char [8];
		// The reader fills chars from offset 2 and returns a count of 3 chars, although ü and €
		// take 2 and 3 bytes; the next read returns -1 at end of stream.
		Assert.Equal (3, reader.Read (chars, 2, 6));
		Assert.Equal ("ü€x", new string (chars, 2, 3));
		Assert.Equal (-1, reader.Read (chars, 0, 8));
		reader.Release ();
	}

	[Fact]
	public void PoolReusesReleasedArrays ()
	{
		var pool = CharArrayPoolBatchSize.Instance!;
		var array = pool.Take ()!;
		Assert.Equal (16 * 1024, array.Length);
		array [0] = 'q';
		pool.Release (array);
		// The 'q' is still there, so Take returns the released array rather than a new one; an
		// array of any other length is refused.
		Assert.Equal ('q', pool.Take ()! [0]);
		Assert.ThrowsAny<Exception> (() => pool.Release (new char [10]));
	}

	[Fact]
	public void MappingsTellEscapesAndTokens ()
	{
		Assert.Equal ('n', CharMappings.Escape2Char! ['\n']);
		Assert.Equal ('"', CharMappings.Escape2Char ['"']);
		Assert.Equal (CharMappings.CharToToken! ['{'], CharMappings.CharToToken ['{']);
		Assert.NotEqual (CharMappings.CharToToken ['{'], CharMappings.CharToToken [':']);
		Assert.Equal (CharMappings.CharToToken ['a'], CharMappings.CharToToken ['z']);
	}

	static JsonElement Parse (string text) => new JsonTreeReader (new JsonConfiguration (),
		New<AbstractJsonLexer> ("kotlinx/serialization/json/internal/StringJsonLexer", "(Ljava/lang/String;)V", Str (text))).Read ()!;

	[Fact]
	public void TreeReaderParsesObjects ()
	{
		var tree = Assert.IsType<JsonObject> (Parse (" {\"name\": \"x\", \"n\": 2, \"list\": [1, null], \"inner\": {\"ok\": true}}"));
		Assert.Equal (["name", "n", "list", "inner"], tree.Keys);
		Assert.Equal ("{\"ok\":true}", tree.Get ("inner").ToString ());
		Assert.Equal ("{\"name\":\"x\",\"n\":2,\"list\":[1,null],\"inner\":{\"ok\":true}}", tree.ToString ());
	}

	[Fact]
	public void TreeReaderFailsOnMalformedJson ()
	{
		Assert.ThrowsAny<Exception> (() => Parse ("{\"a\":"));
		Assert.ThrowsAny<Exception> (() => Parse ("{\"a\" 1}"));
		Assert.ThrowsAny<java.lang.IllegalArgumentException> (() => Parse ("\"\\uZZZZ\""));
		Assert.ThrowsAny<java.lang.IllegalArgumentException> (() => Parse ("\"\\u 041\""));
	}
}
