// Stand-in Java classes of the serialization core (serializers, descriptors, encoders, modules), as
// the stand-in JVM's objects, with only the members that the bindings and the JSON classes call.
using System;
using System.Globalization;
using System.Linq;
using kotlinx.serialization.descriptors;
using kotlinx.serialization.encoding;

namespace kotlinx.serialization {
	public class SerializationException (string? message) : java.lang.IllegalArgumentException (message) { }

	public interface SerializationStrategy {
		void serialize (Encoder encoder, object? value);
	}

	public interface KSerializer : SerializationStrategy {
		SerialDescriptor getDescriptor ();
	}
}

namespace kotlinx.serialization.descriptors {
	public interface SerialDescriptor {
		string getSerialName ();
		SerialKind getKind ();
		int getElementsCount ();
		string getElementName (int index);
	}

	public abstract class SerialKind (string name) {
		public override string ToString () => name;
	}

	public sealed class StructureKind (string name) : SerialKind (name) {
		public static readonly StructureKind CLASS = new ("CLASS"), LIST = new ("LIST"), MAP = new ("MAP");
	}

	public sealed class PolymorphicKind (string name) : SerialKind (name) {
		public static readonly PolymorphicKind SEALED = new ("SEALED"), OPEN = new ("OPEN");
	}

	// Stand-in for a descriptor that the serialization plugin or a builder makes: a name, a kind
	// (named like the kind constants) and the names of the elements.
	public sealed class SerialDescriptorImpl (string serialName, string kind, string[] elementNames) : SerialDescriptor {
		readonly SerialKind serialKind = new SerialKind[] { StructureKind.CLASS, StructureKind.LIST, StructureKind.MAP, PolymorphicKind.SEALED, PolymorphicKind.OPEN }
			.First (k => k.ToString () == kind);
		public string getSerialName () => serialName;
		public SerialKind getKind () => serialKind;
		public int getElementsCount () => elementNames.Length;
		public string getElementName (int index) => elementNames [index];
		public override string ToString () => serialName + "(" + string.Join (", ", elementNames) + ")";
	}
}

namespace kotlinx.serialization.encoding {
	public interface Encoder {
		CompositeEncoder beginStructure (SerialDescriptor descriptor);
	}

	public interface CompositeEncoder {
		void encodeStringElement (SerialDescriptor descriptor, int index, string value);
		void endStructure (SerialDescriptor descriptor);
	}
}

namespace kotlinx.serialization.@internal {
	// Stand-in for the serializer that the serialization plugin generates for a class: it writes a
	// value given as the array of its element values, one string element each.
	public sealed class PluginGeneratedSerializer (SerialDescriptor descriptor) : KSerializer {
		public SerialDescriptor getDescriptor () => descriptor;

		public void serialize (Encoder encoder, object? value)
		{
			var composite = encoder.beginStructure (descriptor);
			var values = (object[]) value!;
			for (int i = 0; i < descriptor.getElementsCount (); i++)
				composite.encodeStringElement (descriptor, i, Convert.ToString (values [i], CultureInfo.InvariantCulture)!);
			composite.endStructure (descriptor);
		}
	}
}

namespace kotlinx.serialization.modules {
	public class SerializersModule { }

	public interface SerializersModuleCollector { }
}
