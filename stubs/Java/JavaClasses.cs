// Stand-in Java classes of the JDK and the Kotlin standard library, as the stand-in JVM's objects:
// C# classes named after their JNI names, with only the members that the bindings call.
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace java.lang {
	public class Throwable (string? message) : Exception (message) { }
	public class RuntimeException (string? message) : Throwable (message) { }
	public class IllegalArgumentException (string? message) : RuntimeException (message) { }
	public class UnsupportedOperationException (string? message) : RuntimeException (message) { }
	public class NoClassDefFoundError (string? message) : Throwable (message) { }
	public class NoSuchMethodError (string? message) : Throwable (message) { }
	public class NoSuchFieldError (string? message) : Throwable (message) { }

	public abstract class Enum (string constantName, int constantOrdinal) {
		public string name () => constantName;
		public int ordinal () => constantOrdinal;
		public override string ToString () => constantName;

		protected static T ValueOf<T> (T[] values, string name) where T : Enum
			=> values.FirstOrDefault (v => v.name () == name) ?? throw new IllegalArgumentException (typeof (T).FullName + " has no constant named " + name);
	}
}

namespace java.io {
	public class InputStream (Stream stream) {
		public int read (byte[] buffer, int offset, int length)
		{
			int count = stream.Read (buffer, offset, length);
			return count == 0 && length > 0 ? -1 : count;
		}
	}

	public class OutputStream (Stream stream) {
		public void write (byte[] buffer) => stream.Write (buffer);
		public void flush () => stream.Flush ();
	}
}

namespace java.nio.charset {
	public class Charset (Encoding encoding) {
		public Encoding Encoding { get; } = encoding;
		/// <summary>
		/// An unknown name throws .NET's ArgumentException from Encoding.GetEncoding, not Java's
		/// UnsupportedCharsetException.
		/// </summary>
		public static Charset forName (string charsetName) => new (Encoding.GetEncoding (charsetName));
		public override string ToString () => Encoding.WebName.ToUpperInvariant ();
	}
}

namespace java.util {
	public class AbstractMap {
		public sealed class SimpleImmutableEntry (object key, object? value) {
			public object getKey () => key;
			public object? getValue () => value;
			public override bool Equals (object? obj) => obj is SimpleImmutableEntry e && Equals (key, e.getKey ()) && Equals (value, e.getValue ());
			public override int GetHashCode () => key.GetHashCode () ^ (value?.GetHashCode () ?? 0);
			public override string ToString () => key + "=" + value;
		}
	}
}

namespace kotlin.enums {
	public sealed class EnumEntriesList (java.lang.Enum[] entries) {
		public int size () => entries.Length;
		/// <summary>
		/// An index out of range throws IndexOutOfRangeException, not the IndexOutOfBoundsException
		/// of a Kotlin list.
		/// </summary>
		public object get (int index) => entries [index];
	}
}

namespace kotlin.reflect {
	public interface KClass {
		string? getSimpleName ();
	}
}

namespace kotlin.jvm.functions {
	public interface Function1 { }
}

namespace kotlin.jvm.@internal {
	public sealed class ClassReference (Type jClass) : kotlin.reflect.KClass {
		public string? getSimpleName () => jClass.Name;
		public override string ToString () => "class " + jClass.FullName;
	}

	public sealed class DefaultConstructorMarker { }
}
