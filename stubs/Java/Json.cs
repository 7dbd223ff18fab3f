// Stand-in Java classes of the JSON library that src/ binds (kotlinx.serialization.json and its
// internal package), as the stand-in JVM's objects: C# classes named after their JNI names, with only
// the members that the bindings call, doing the work that their names and callers describe.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using kotlinx.serialization.descriptors;
using kotlinx.serialization.encoding;
using kotlinx.serialization.json.@internal;
using Encoder = kotlinx.serialization.encoding.Encoder;

namespace kotlinx.serialization.json {
	public class JsonConfiguration {
		protected bool encodeDefaults, ignoreUnknownKeys, isLenient_, allowStructuredMapKeys, prettyPrint, explicitNulls = true,
			coerceInputValues, useArrayPolymorphism, allowSpecialFloatingPointValues, useAlternativeNames = true,
			decodeEnumsCaseInsensitive, allowTrailingComma;
		protected string prettyPrintIndent = "    ", classDiscriminator = "type";
		protected ClassDiscriminatorMode classDiscriminatorMode = ClassDiscriminatorMode.POLYMORPHIC;
		protected JsonNamingStrategy? namingStrategy;

		public bool getEncodeDefaults () => encodeDefaults;
		public bool getIgnoreUnknownKeys () => ignoreUnknownKeys;
		public bool isLenient () => isLenient_;
		public bool getAllowStructuredMapKeys () => allowStructuredMapKeys;
		public bool getPrettyPrint () => prettyPrint;
		public bool getExplicitNulls () => explicitNulls;
		public string getPrettyPrintIndent () => prettyPrintIndent;
		public bool getCoerceInputValues () => coerceInputValues;
		public bool getUseArrayPolymorphism () => useArrayPolymorphism;
		public string getClassDiscriminator () => classDiscriminator;
		public bool getAllowSpecialFloatingPointValues () => allowSpecialFloatingPointValues;
		public bool getUseAlternativeNames () => useAlternativeNames;
		public JsonNamingStrategy? getNamingStrategy () => namingStrategy;
		public bool getDecodeEnumsCaseInsensitive () => decodeEnumsCaseInsensitive;
		public bool getAllowTrailingComma () => allowTrailingComma;
		public ClassDiscriminatorMode getClassDiscriminatorMode () => classDiscriminatorMode;
		public void setClassDiscriminatorMode (ClassDiscriminatorMode value) => classDiscriminatorMode = value;
	}

	// The builder keeps the same settings as the configuration it makes, starting from the defaults.
	public sealed class JsonBuilder : JsonConfiguration {
		modules.SerializersModule serializersModule = new ();

		public void setEncodeDefaults (bool value) => encodeDefaults = value;
		public void setIgnoreUnknownKeys (bool value) => ignoreUnknownKeys = value;
		public void setLenient (bool value) => isLenient_ = value;
		public void setAllowStructuredMapKeys (bool value) => allowStructuredMapKeys = value;
		public void setPrettyPrint (bool value) => prettyPrint = value;
		public void setExplicitNulls (bool value) => explicitNulls = value;
		public void setPrettyPrintIndent (string value) => prettyPrintIndent = value;
		public void setCoerceInputValues (bool value) => coerceInputValues = value;
		public void setUseArrayPolymorphism (bool value) => useArrayPolymorphism = value;
		public void setClassDiscriminator (string value) => classDiscriminator = value;
		public void setAllowSpecialFloatingPointValues (bool value) => allowSpecialFloatingPointValues = value;
		public void setUseAlternativeNames (bool value) => useAlternativeNames = value;
		public void setNamingStrategy (JsonNamingStrategy? value) => namingStrategy = value;
		public void setDecodeEnumsCaseInsensitive (bool value) => decodeEnumsCaseInsensitive = value;
		public void setAllowTrailingComma (bool value) => allowTrailingComma = value;
		public modules.SerializersModule getSerializersModule () => serializersModule;
		public void setSerializersModule (modules.SerializersModule value) => serializersModule = value;
	}

	/// <summary>
	/// Declares no serialNameForJson, unlike the kotlinx interface, so the naming strategy here
	/// renames nothing.
	/// </summary>
	public interface JsonNamingStrategy { }

	public sealed class ClassDiscriminatorMode (string name, int ordinal) : java.lang.Enum (name, ordinal) {
		public static readonly ClassDiscriminatorMode NONE = new ("NONE", 0), ALL_JSON_OBJECTS = new ("ALL_JSON_OBJECTS", 1), POLYMORPHIC = new ("POLYMORPHIC", 2);
		static readonly ClassDiscriminatorMode[] all = [NONE, ALL_JSON_OBJECTS, POLYMORPHIC];
		public static ClassDiscriminatorMode[] values () => (ClassDiscriminatorMode[]) all.Clone ();
		public static ClassDiscriminatorMode valueOf (string name) => ValueOf (all, name);
		public static kotlin.enums.EnumEntriesList getEntries () => new (all);
	}

	public sealed class DecodeSequenceMode (string name, int ordinal) : java.lang.Enum (name, ordinal) {
		public static readonly DecodeSequenceMode WHITESPACE_SEPARATED = new ("WHITESPACE_SEPARATED", 0), ARRAY_WRAPPED = new ("ARRAY_WRAPPED", 1), AUTO_DETECT = new ("AUTO_DETECT", 2);
		static readonly DecodeSequenceMode[] all = [WHITESPACE_SEPARATED, ARRAY_WRAPPED, AUTO_DETECT];
		public static DecodeSequenceMode[] values () => (DecodeSequenceMode[]) all.Clone ();
		public static DecodeSequenceMode valueOf (string name) => ValueOf (all, name);
		public static kotlin.enums.EnumEntriesList getEntries () => new (all);
	}

	public class Json (JsonConfiguration configuration) {
		public static readonly Json Default = new (new JsonConfiguration ());
		public JsonConfiguration getConfiguration () => configuration;
	}

	// A JSON value; ToString gives its JSON text.
	public abstract class JsonElement { }

	// A string (printed quoted) or a literal: a number, true, false or null (printed as it is).
	public sealed class JsonPrimitive (string content, bool quoted) : JsonElement {
		public string getContent () => content;
		public bool isString () => quoted;
		public override string ToString () => quoted ? TextJsonWriter.Quoted (content) : content;
		public override bool Equals (object? obj) => obj is JsonPrimitive p && p.getContent () == content && p.isString () == quoted;
		public override int GetHashCode () => HashCode.Combine (content, quoted);
	}

	public sealed class JsonArray (List<JsonElement> content) : JsonElement {
		public override string ToString () => "[" + string.Join (",", content) + "]";
		public override bool Equals (object? obj) => obj is JsonArray a && a.ToString () == ToString ();
		public override int GetHashCode () => ToString ().GetHashCode ();
	}

	// A read-only map from names to elements: the calls that would change it are refused.
	public sealed class JsonObject : JsonElement {
		public static readonly Companion Companion_ = new (null);
		readonly Dictionary<string, JsonElement> content = new ();

		public JsonObject (IDictionary content)
		{
			foreach (DictionaryEntry e in content)
				this.content.Add ((string) e.Key, (JsonElement) e.Value!);
		}

		public int getSize () => content.Count;
		public int size () => content.Count;
		public bool isEmpty () => content.Count == 0;
		public ICollection getKeys () => content.Keys.ToList ();
		public ICollection keySet () => getKeys ();
		public ICollection getValues () => content.Values.ToList ();
		public ICollection values () => getValues ();
		public ICollection getEntries () => content.Select (e => new java.util.AbstractMap.SimpleImmutableEntry (e.Key, e.Value)).ToList ();
		public ICollection entrySet () => getEntries ();
		public bool containsKey (object key) => key is string s && content.ContainsKey (s);
		public bool containsValue (object value) => value is JsonElement e && content.ContainsValue (e);
		public JsonElement? get (object key) => key is string s ? content.GetValueOrDefault (s) : null;

		static Exception ReadOnly () => new java.lang.UnsupportedOperationException ("A JsonObject is read-only: its entries can not be changed");
		public JsonElement put (object key, object value) => throw ReadOnly ();
		public void putAll (IDictionary from) => throw ReadOnly ();
		public JsonElement putIfAbsent (object key, object value) => throw ReadOnly ();
		public JsonElement remove (object key) => throw ReadOnly ();
		public bool remove (object key, object value) => throw ReadOnly ();
		public JsonElement replace (object key, object value) => throw ReadOnly ();
		public bool replace (object key, object oldValue, object newValue) => throw ReadOnly ();
		public void replaceAll (object function) => throw ReadOnly ();
		public JsonElement compute (object key, object function) => throw ReadOnly ();
		public JsonElement computeIfAbsent (object key, object function) => throw ReadOnly ();
		public JsonElement computeIfPresent (object key, object function) => throw ReadOnly ();
		public JsonElement merge (object key, object value, object function) => throw ReadOnly ();
		public void clear () => throw ReadOnly ();

		public override string ToString () => "{" + string.Join (",", content.Select (e => TextJsonWriter.Quoted (e.Key) + ":" + e.Value)) + "}";
		public override bool Equals (object? obj) => obj is JsonObject o && o.content.Count == content.Count && content.All (e => Equals (o.get (e.Key), e.Value));
		public override int GetHashCode () => content.Aggregate (0, (h, e) => h + (e.Key.GetHashCode () ^ e.Value.GetHashCode ()));

		public sealed class Companion (kotlin.jvm.@internal.DefaultConstructorMarker? marker) {
			public KSerializer serializer () => JsonObjectSerializer.INSTANCE;
		}
	}

	// Writes a JsonObject through a JSON encoder.
	public sealed class JsonObjectSerializer : KSerializer {
		public static readonly JsonObjectSerializer INSTANCE = new ();
		/// <summary>
		/// This descriptor has no elements, where the library's JsonObject descriptor is that of a
		/// map of string keys to elements and has two.
		/// </summary>
		static readonly SerialDescriptor descriptor = new SerialDescriptorImpl ("kotlinx.serialization.json.JsonObject", "MAP", []);
		public SerialDescriptor getDescriptor () => descriptor;
		/// <summary>
		/// An encoder that is not a JsonEncoder fails here with InvalidCastException, where the
		/// library checks the encoder first and throws an IllegalStateException that names the JSON
		/// format.
		/// </summary>
		public void serialize (Encoder encoder, object? value) => ((JsonEncoder) encoder).encodeJsonElement ((JsonElement) value!);
	}

	public interface JsonEncoder : Encoder, CompositeEncoder {
		Json getJson ();
		void encodeJsonElement (JsonElement element);
	}

	public sealed class JsonClassDiscriminator (string name) {
		public string discriminator () => name;
		public Type annotationType () => typeof (JsonClassDiscriminator);
		public override bool Equals (object? obj) => obj is JsonClassDiscriminator d && d.discriminator () == name;
		public override int GetHashCode () => (127 * "discriminator".GetHashCode ()) ^ name.GetHashCode ();
		public override string ToString () => "@kotlinx.serialization.json.JsonClassDiscriminator(discriminator=" + TextJsonWriter.Quoted (name) + ")";
	}

	public class JsonDecodingException (string message) : SerializationException (message) { }
}

namespace kotlinx.serialization.json.@internal {
	public interface InternalJsonWriter {
		void writeLong (long value);
		void writeChar (char c);
		void write (string text);
		void writeQuoted (string text);
		void release ();
	}

	// A writer that builds the JSON text in memory; strings are quoted with CharMappings' escapes.
	public class TextJsonWriter : InternalJsonWriter {
		protected readonly StringBuilder text = new ();

		public static string Quoted (string value)
		{
			var writer = new TextJsonWriter ();
			writer.writeQuoted (value);
			return writer.ToString ();
		}

		public void writeLong (long value) => text.Append (value);
		public void writeChar (char c) => text.Append (c);
		public void write (string value) => text.Append (value);

		public void writeQuoted (string value)
		{
			text.Append ('"');
			foreach (char c in value) {
				char escape = c < CharMappings.ESCAPE_2_CHAR.Length ? CharMappings.ESCAPE_2_CHAR [c] : '\0';
				if (escape == '\0')
					text.Append (c);
				else if (escape == 'u')
					text.Append ("\\u").Append (((int) c).ToString ("x4"));
				else
					text.Append ('\\').Append (escape);
			}
			text.Append ('"');
		}

		public virtual void release () { }
		public override string ToString () => text.ToString ();
	}

	public sealed class JsonToStringWriter : TextJsonWriter { }

	// Buffers the text and sends it to the stream as UTF-8 on release.
	public sealed class JsonToJavaStreamWriter (java.io.OutputStream stream) : TextJsonWriter {
		public override void release ()
		{
			stream.write (Encoding.UTF8.GetBytes (text.ToString ()));
			stream.flush ();
			text.Clear ();
		}
	}

	// The escape that follows a backslash for each ASCII char ('u' for a \uXXXX escape, 0 for none),
	// and the token class of each ASCII char, as a JSON writer and lexer use them.
	public sealed class CharMappings {
		public const byte TC_OTHER = 0, TC_STRING = 1, TC_STRING_ESC = 2, TC_WHITESPACE = 3, TC_COMMA = 4, TC_COLON = 5,
			TC_BEGIN_OBJ = 6, TC_END_OBJ = 7, TC_BEGIN_LIST = 8, TC_END_LIST = 9, TC_EOF = 10;
		public static readonly CharMappings INSTANCE = new ();
		public static readonly char[] ESCAPE_2_CHAR = new char [93];
		public static readonly byte[] CHAR_TO_TOKEN = new byte [126];

		static CharMappings ()
		{
			for (int c = 0; c < 0x20; c++)
				ESCAPE_2_CHAR [c] = 'u';
			foreach (var (c, e) in new[] { ('\b', 'b'), ('\t', 't'), ('\n', 'n'), ('\f', 'f'), ('\r', 'r'), ('"', '"'), ('\\', '\\') })
				ESCAPE_2_CHAR [c] = e;
			foreach (var (c, t) in new[] { (' ', TC_WHITESPACE), ('\t', TC_WHITESPACE), ('\n', TC_WHITESPACE), ('\r', TC_WHITESPACE),
					(',', TC_COMMA), (':', TC_COLON), ('{', TC_BEGIN_OBJ), ('}', TC_END_OBJ), ('[', TC_BEGIN_LIST), (']', TC_END_LIST),
					('"', TC_STRING), ('\\', TC_STRING_ESC) })
				CHAR_TO_TOKEN [c] = t;
		}
	}

	// Hands out char arrays and keeps released ones for reuse, up to a total size.
	public class CharArrayPoolBase {
		const int MAX_CHARS_IN_POOL = 1024 * 1024;
		readonly Stack<char[]> arrays = new ();
		int charsTotal;

		public char[] take (int size)
		{
			lock (arrays) {
				if (arrays.TryPeek (out var array) && array.Length >= size) {
					charsTotal -= array.Length;
					return arrays.Pop ();
				}
			}
			return new char [size];
		}

		public void releaseImpl (char[] array)
		{
			lock (arrays)
				if (charsTotal + array.Length < MAX_CHARS_IN_POOL) {
					charsTotal += array.Length;
					arrays.Push (array);
				}
		}
	}

	public sealed class CharArrayPoolBatchSize : CharArrayPoolBase {
		const int BATCH_SIZE = 16 * 1024;
		public static readonly CharArrayPoolBatchSize INSTANCE = new ();

		public char[] take () => take (BATCH_SIZE);

		public void release (char[] array)
		{
			if (array.Length != BATCH_SIZE)
				throw new java.lang.IllegalArgumentException ("The pool takes back arrays of " + BATCH_SIZE + " chars only, not of " + array.Length);
			releaseImpl (array);
		}
	}

	// Decodes the bytes of a stream into chars in the given charset.
	public sealed class CharsetReader {
		readonly java.io.InputStream inputStream;
		readonly Decoder decoder;
		byte[] bytes = new byte [8 * 1024];
		readonly char[] chars;
		int start, end;
		bool eof;

		public CharsetReader (java.io.InputStream inputStream, java.nio.charset.Charset charset)
		{
			this.inputStream = inputStream;
			decoder = charset.Encoding.GetDecoder ();
			chars = new char [charset.Encoding.GetMaxCharCount (bytes.Length)];
		}

		public int read (char[] array, int offset, int length)
		{
			while (start == end) {
				if (eof)
					return -1;
				int count = inputStream.read (bytes, 0, bytes.Length);
				eof = count < 0;
				start = 0;
				end = decoder.GetChars (bytes, 0, Math.Max (count, 0), chars, 0, eof);
			}
			int n = Math.Min (length, end - start);
			Array.Copy (chars, start, array, offset, n);
			start += n;
			return n;
		}

		public void release () => bytes = [];
	}

	// Reads JSON tokens from a text.
	public abstract class AbstractJsonLexer (string source) {
		int position;

		public byte peekNextToken ()
		{
			while (position < source.Length && Token (source [position]) == CharMappings.TC_WHITESPACE)
				position++;
			return position == source.Length ? CharMappings.TC_EOF : Token (source [position]);
		}

		static byte Token (char c) => c < CharMappings.CHAR_TO_TOKEN.Length ? CharMappings.CHAR_TO_TOKEN [c] : CharMappings.TC_OTHER;

		public void consumeNextToken (byte expected, string what)
		{
			if (peekNextToken () != expected)
				throw fail ("Expected " + what);
			position++;
		}

		public string consumeString ()
		{
			consumeNextToken (CharMappings.TC_STRING, "quotation mark '\"'");
			var text = new StringBuilder ();
			for (char c; (c = Next ()) != '"';) {
				if (c != '\\') {
					text.Append (c);
					continue;
				}
				c = Next ();
				if (c == 'u') {
					if (position + 4 > source.Length)
						throw fail ("The input ends inside a \\u escape");
					if (!int.TryParse (source.AsSpan (position, 4), NumberStyles.AllowHexSpecifier, null, out int code))
						throw fail ("A \\u escape takes four hex digits");
					text.Append ((char) code);
					position += 4;
				} else {
					int index = Array.IndexOf (CharMappings.ESCAPE_2_CHAR, c);
					text.Append (c == '/' ? '/' : index >= 0 && c != 'u' ? (char) index : throw fail ("No escape is known for '" + c + "'"));
				}
			}
			return text.ToString ();
		}

		char Next () => position < source.Length ? source [position++] : throw fail ("Unexpected EOF in a string");

		public string consumeLiteral ()
		{
			int begin = position;
			while (position < source.Length && Token (source [position]) == CharMappings.TC_OTHER)
				position++;
			return position > begin ? source [begin..position] : throw fail ("Expected a value");
		}

		public JsonDecodingException fail (string message) => new (message + " at offset " + position + " of input: " + source);
	}

	public sealed class StringJsonLexer (string source) : AbstractJsonLexer (source) { }

	// Parses the lexer's JSON text into a tree of elements.
	public sealed class JsonTreeReader (JsonConfiguration configuration, AbstractJsonLexer lexer) {
		public JsonElement read ()
		{
			var element = readValue ();
			if (lexer.peekNextToken () != CharMappings.TC_EOF)
				throw lexer.fail ("Expected end of the input");
			return element;
		}

		JsonElement readValue () => lexer.peekNextToken () switch {
			CharMappings.TC_BEGIN_OBJ => new JsonObject (readEntries (CharMappings.TC_BEGIN_OBJ, CharMappings.TC_END_OBJ, true)),
			CharMappings.TC_BEGIN_LIST => new JsonArray (readEntries (CharMappings.TC_BEGIN_LIST, CharMappings.TC_END_LIST, false).Values.Cast<JsonElement> ().ToList ()),
			CharMappings.TC_STRING => new JsonPrimitive (lexer.consumeString (), true),
			CharMappings.TC_OTHER => new JsonPrimitive (lexer.consumeLiteral (), false),
			CharMappings.TC_EOF => throw lexer.fail ("Unexpected end of the input"),
			_ => throw lexer.fail ("Unexpected token"),
		};

		// The members of an object (by name) or an array (by position), in order.
		System.Collections.Specialized.OrderedDictionary readEntries (byte begin, byte end, bool named)
		{
			var entries = new System.Collections.Specialized.OrderedDictionary ();
			lexer.consumeNextToken (begin, "start of a structure");
			if (lexer.peekNextToken () == end) {
				lexer.consumeNextToken (end, "end of a structure");
				return entries;
			}
			while (true) {
				object key = entries.Count;
				if (named) {
					// isLenient is not consulted: an object key must always be quoted, where the
					// library's lenient mode also reads an unquoted key.
					key = lexer.consumeString ();
					lexer.consumeNextToken (CharMappings.TC_COLON, "':'");
				}
				entries [key] = readValue ();
				if (lexer.peekNextToken () != CharMappings.TC_COMMA)
					break;
				lexer.consumeNextToken (CharMappings.TC_COMMA, "','");
				if (lexer.peekNextToken () == end && !configuration.getAllowTrailingComma ())
					throw lexer.fail ("A comma stands before the end of an object or array");
				if (lexer.peekNextToken () == end)
					break;
			}
			lexer.consumeNextToken (end, "end of a structure");
			return entries;
		}
	}

	// Writes values as JSON text to a writer; structures become objects (by element name) or lists.
	public sealed class StreamingJsonEncoder (InternalJsonWriter writer, Json json) : JsonEncoder {
		readonly Stack<(char end, bool first)> levels = new ();

		public StreamingJsonEncoder (InternalJsonWriter writer) : this (writer, Json.Default) { }

		public Json getJson () => json;
		public void encodeJsonElement (JsonElement element) => writer.write (element.ToString ()!);

		/// <summary>
		/// Ignores prettyPrint, the class discriminator and the naming strategy, where the
		/// library's encoder indents with prettyPrintIndent when prettyPrint is set and writes the
		/// discriminator for polymorphic values.
		/// </summary>
		public CompositeEncoder beginStructure (SerialDescriptor descriptor)
		{
			// A descriptor of kind MAP gets an object whose member names come from getElementName,
			// where the library writes each even-indexed element as a key and the next one as its
			// value.
			bool list = descriptor.getKind () == StructureKind.LIST;
			writer.writeChar (list ? '[' : '{');
			levels.Push ((list ? ']' : '}', true));
			return this;
		}

		public CompositeEncoder beginCollection (SerialDescriptor descriptor, int collectionSize) => beginStructure (descriptor);
		public void endStructure (SerialDescriptor descriptor) => writer.writeChar (levels.Pop ().end);
		public bool shouldEncodeElementDefault (SerialDescriptor descriptor, int index) => json.getConfiguration ().getEncodeDefaults ();

		StreamingJsonEncoder Element (SerialDescriptor descriptor, int index)
		{
			var (end, first) = levels.Pop ();
			levels.Push ((end, false));
			if (!first)
				writer.writeChar (',');
			if (end == '}') {
				writer.writeQuoted (descriptor.getElementName (index));
				writer.writeChar (':');
			}
			return this;
		}

		public void encodeBoolean (bool value) => writer.write (value ? "true" : "false");
		public void encodeByte (sbyte value) => writer.writeLong (value);
		public void encodeShort (short value) => writer.writeLong (value);
		public void encodeInt (int value) => writer.writeLong (value);
		public void encodeLong (long value) => writer.writeLong (value);
		/// <summary>
		/// The text is .NET's invariant form, so 1.0 is written as 1 and 1e20 as 1E+20, where the
		/// library prints Kotlin's 1.0 and 1.0E20; a non-finite value also throws before anything
		/// is written, where the library writes it first and then throws.
		/// </summary>
		public void encodeFloat (float value) => writer.write (Number (value, value.ToString (CultureInfo.InvariantCulture)));
		public void encodeDouble (double value) => writer.write (Number (value, value.ToString (CultureInfo.InvariantCulture)));

		// NaN and the infinities are no JSON numbers: they are written only where the settings allow them.
		string Number (double value, string text) => double.IsFinite (value) || json.getConfiguration ().getAllowSpecialFloatingPointValues ()
			? text : throw new SerializationException (text + " is no JSON number, and the settings do not allow special floating-point values");
		public void encodeChar (char value) => writer.writeQuoted (value.ToString ());
		public void encodeString (string value) => writer.writeQuoted (value);
		public void encodeNull () => writer.write ("null");
		public void encodeNotNullMark () { }
		public void encodeEnum (SerialDescriptor enumDescriptor, int index) => writer.writeQuoted (enumDescriptor.getElementName (index));
		public Encoder encodeInline (SerialDescriptor descriptor) => this;
		public void encodeSerializableValue (SerializationStrategy serializer, object? value) => serializer.serialize (this, value);
		public void encodeNullableSerializableValue (SerializationStrategy serializer, object? value)
		{
			if (value == null)
				encodeNull ();
			else
				encodeSerializableValue (serializer, value);
		}

		public void encodeBooleanElement (SerialDescriptor descriptor, int index, bool value) => Element (descriptor, index).encodeBoolean (value);
		public void encodeByteElement (SerialDescriptor descriptor, int index, sbyte value) => Element (descriptor, index).encodeByte (value);
		public void encodeShortElement (SerialDescriptor descriptor, int index, short value) => Element (descriptor, index).encodeShort (value);
		public void encodeIntElement (SerialDescriptor descriptor, int index, int value) => Element (descriptor, index).encodeInt (value);
		public void encodeLongElement (SerialDescriptor descriptor, int index, long value) => Element (descriptor, index).encodeLong (value);
		public void encodeFloatElement (SerialDescriptor descriptor, int index, float value) => Element (descriptor, index).encodeFloat (value);
		public void encodeDoubleElement (SerialDescriptor descriptor, int index, double value) => Element (descriptor, index).encodeDouble (value);
		public void encodeCharElement (SerialDescriptor descriptor, int index, char value) => Element (descriptor, index).encodeChar (value);
		public void encodeStringElement (SerialDescriptor descriptor, int index, string value) => Element (descriptor, index).encodeString (value);
		public Encoder encodeInlineElement (SerialDescriptor descriptor, int index) => Element (descriptor, index);
		public void encodeSerializableElement (SerialDescriptor descriptor, int index, SerializationStrategy serializer, object? value)
			=> Element (descriptor, index).encodeSerializableValue (serializer, value);
		/// <summary>
		/// With explicitNulls off, the library leaves a null property out, while this stub always
		/// writes its name and null.
		/// </summary>
		public void encodeNullableSerializableElement (SerialDescriptor descriptor, int index, SerializationStrategy serializer, object? value)
			=> Element (descriptor, index).encodeNullableSerializableValue (serializer, value);
	}

	// Checks the registrations of a serializers module against the JSON settings: with the class
	// discriminator in an object, a subclass can't be polymorphic itself nor have a property of its name.
	public sealed class PolymorphismValidator (bool useArrayPolymorphism, string discriminator) : modules.SerializersModuleCollector {
		public void polymorphic (kotlin.reflect.KClass baseClass, kotlin.reflect.KClass actualClass, KSerializer actualSerializer)
		{
			// With array polymorphism this returns before any check, where the library still
			// rejects a polymorphic or contextual subclass in that mode.
			if (useArrayPolymorphism)
				return;
			var descriptor = actualSerializer.getDescriptor ();
			// Only a polymorphic kind is refused here, while the library also refuses a contextual
			// kind and, when the discriminator is needed, a primitive, enum, list or map kind.
			if (descriptor.getKind () is PolymorphicKind)
				throw new java.lang.IllegalArgumentException ("Subclass " + actualClass.getSimpleName () + " is itself of kind " + descriptor.getKind () + "; only a subclass of a concrete kind can be registered");
			for (int i = 0; i < descriptor.getElementsCount (); i++)
				if (descriptor.getElementName (i) == discriminator)
					throw new java.lang.IllegalArgumentException ("Registered " + actualClass + " has a property '" + discriminator + "', the name that the class discriminator takes");
		}

		public void contextual (kotlin.reflect.KClass kClass, object provider) { }
		public void polymorphicDefault (kotlin.reflect.KClass baseClass, kotlin.jvm.functions.Function1 provider) { }
		public void polymorphicDefaultSerializer (kotlin.reflect.KClass baseClass, kotlin.jvm.functions.Function1 provider) { }
		public void polymorphicDefaultDeserializer (kotlin.reflect.KClass baseClass, kotlin.jvm.functions.Function1 provider) { }
	}

	public static class ReaderJsonLexerKt { }
}
