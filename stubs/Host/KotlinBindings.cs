// Stand-in host: the C# bindings of the Kotlin standard library and the serialization core that the
// library's bindings use, with only the members that they call or implement.
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Android.Runtime {
	// Peer of a Java object whose class is only known by an interface or abstract class: calls go to
	// the Java method of the given name and signature on the object's own class.
	public abstract class JavaInvoker (IntPtr handle, JniHandleOwnership transfer) : Java.Lang.Object (handle, transfer) {
		protected unsafe T Call<T> (string name, string signature, params JValue[] args)
		{
			fixed (JValue* p = args)
				return Jvm.ToManaged<T> (Jvm.Invoke (Jvm.Target (Handle), typeof (object), name, signature, (JniArgumentValue*) p));
		}
	}
}

namespace Java.Util {
	sealed class IMapEntryInvoker (IntPtr handle, JniHandleOwnership transfer) : JavaInvoker (handle, transfer), IMapEntry {
		public Java.Lang.Object? Key => Call<Java.Lang.Object?> ("getKey", "()Ljava/lang/Object;");
		public Java.Lang.Object? Value => Call<Java.Lang.Object?> ("getValue", "()Ljava/lang/Object;");
	}
}

namespace Kotlin.Enums {
	[Register ("kotlin/enums/EnumEntries", "", "Kotlin.Enums.IEnumEntriesInvoker")]
	public interface IEnumEntries : IJavaObject {
		int Size ();
		Java.Lang.Object? Get (int index);
	}

	sealed class IEnumEntriesInvoker (IntPtr handle, JniHandleOwnership transfer) : JavaInvoker (handle, transfer), IEnumEntries {
		public int Size () => Call<int> ("size", "()I");
		public Java.Lang.Object? Get (int index) => Call<Java.Lang.Object?> ("get", "(I)Ljava/lang/Object;", new JValue (index));
	}
}

namespace Kotlin.Reflect {
	[Register ("kotlin/reflect/KClass", "", "Kotlin.Reflect.IKClassInvoker")]
	public interface IKClass : IJavaObject { }

	sealed class IKClassInvoker (IntPtr handle, JniHandleOwnership transfer) : JavaInvoker (handle, transfer), IKClass { }
}

namespace Kotlin.Jvm.Functions {
	[Register ("kotlin/jvm/functions/Function1", "", "")]
	public interface IFunction1 : IJavaObject { }
}

namespace Kotlin.Jvm.Internal {
	[Register ("kotlin/jvm/internal/DefaultConstructorMarker", DoNotGenerateAcw = true)]
	public sealed class DefaultConstructorMarker (IntPtr handle, JniHandleOwnership transfer) : Java.Lang.Object (handle, transfer) { }
}

namespace Kotlin.Jvm.Internal.Markers {
	[Register ("kotlin/jvm/internal/markers/KMappedMarker", "", "")]
	public interface IKMappedMarker : IJavaObject { }
}

namespace KotlinX.Serialization {
	[Register ("kotlinx/serialization/SerializationStrategy", "", "KotlinX.Serialization.IKSerializerInvoker")]
	public interface ISerializationStrategy : IJavaObject { }

	/// <summary>
	/// Extends only the serialization side, where the kotlinx KSerializer also extends
	/// DeserializationStrategy, and it leaves out the strategies' serialize and deserialize
	/// methods.
	/// </summary>
	[Register ("kotlinx/serialization/KSerializer", "", "KotlinX.Serialization.IKSerializerInvoker")]
	public interface IKSerializer : ISerializationStrategy {
		Descriptors.ISerialDescriptor? Descriptor { get; }
	}

	sealed class IKSerializerInvoker (IntPtr handle, JniHandleOwnership transfer) : JavaInvoker (handle, transfer), IKSerializer {
		public Descriptors.ISerialDescriptor? Descriptor => Call<Descriptors.ISerialDescriptor?> ("getDescriptor", "()Lkotlinx/serialization/descriptors/SerialDescriptor;");
	}
}

namespace KotlinX.Serialization.Descriptors {
	/// <summary>
	/// Of the kotlinx SerialDescriptor's members it has only SerialName, with no kind, element
	/// count or element names.
	/// </summary>
	[Register ("kotlinx/serialization/descriptors/SerialDescriptor", "", "KotlinX.Serialization.Descriptors.ISerialDescriptorInvoker")]
	public interface ISerialDescriptor : IJavaObject {
		string? SerialName { get; }
	}

	sealed class ISerialDescriptorInvoker (IntPtr handle, JniHandleOwnership transfer) : JavaInvoker (handle, transfer), ISerialDescriptor {
		public string? SerialName => Call<string?> ("getSerialName", "()Ljava/lang/String;");
	}
}

namespace KotlinX.Serialization.Encoding {
	using KotlinX.Serialization.Descriptors;

	/// <summary>
	/// Lacks the SerializersModule property that the kotlinx Encoder interface declares, so an
	/// implementer of this stub need not provide it.
	/// </summary>
	[Register ("kotlinx/serialization/encoding/Encoder", "", "")]
	public interface IEncoder : IJavaObject {
		ICompositeEncoder? BeginCollection (ISerialDescriptor? descriptor, int collectionSize);
		ICompositeEncoder? BeginStructure (ISerialDescriptor? descriptor);
		void EncodeBoolean (bool value);
		void EncodeByte (sbyte value);
		void EncodeChar (char value);
		void EncodeDouble (double value);
		void EncodeEnum (ISerialDescriptor? enumDescriptor, int index);
		void EncodeFloat (float value);
		IEncoder? EncodeInline (ISerialDescriptor? descriptor);
		void EncodeInt (int value);
		void EncodeLong (long value);
		void EncodeNotNullMark ();
		void EncodeNull ();
		void EncodeNullableSerializableValue (ISerializationStrategy? serializer, Java.Lang.Object? value);
		void EncodeSerializableValue (ISerializationStrategy? serializer, Java.Lang.Object? value);
		void EncodeShort (short value);
		void EncodeString (string? value);
	}

	/// <summary>
	/// Lacks the SerializersModule property of the kotlinx CompositeEncoder as well.
	/// </summary>
	[Register ("kotlinx/serialization/encoding/CompositeEncoder", "", "")]
	public interface ICompositeEncoder : IJavaObject {
		void EncodeBooleanElement (ISerialDescriptor? descriptor, int index, bool value);
		void EncodeByteElement (ISerialDescriptor? descriptor, int index, sbyte value);
		void EncodeCharElement (ISerialDescriptor? descriptor, int index, char value);
		void EncodeDoubleElement (ISerialDescriptor? descriptor, int index, double value);
		void EncodeFloatElement (ISerialDescriptor? descriptor, int index, float value);
		IEncoder? EncodeInlineElement (ISerialDescriptor? descriptor, int index);
		void EncodeIntElement (ISerialDescriptor? descriptor, int index, int value);
		void EncodeLongElement (ISerialDescriptor? descriptor, int index, long value);
		void EncodeNullableSerializableElement (ISerialDescriptor? descriptor, int index, ISerializationStrategy? serializer, Java.Lang.Object? value);
		void EncodeSerializableElement (ISerialDescriptor? descriptor, int index, ISerializationStrategy? serializer, Java.Lang.Object? value);
		void EncodeShortElement (ISerialDescriptor? descriptor, int index, short value);
		void EncodeStringElement (ISerialDescriptor? descriptor, int index, string? value);
		void EndStructure (ISerialDescriptor? descriptor);
		bool ShouldEncodeElementDefault (ISerialDescriptor? descriptor, int index);
	}
}

namespace KotlinX.Serialization.Modules {
	[Register ("kotlinx/serialization/modules/SerializersModule", DoNotGenerateAcw = true)]
	public class SerializersModule (IntPtr handle, JniHandleOwnership transfer) : Java.Lang.Object (handle, transfer) { }

	[Register ("kotlinx/serialization/modules/SerializersModuleCollector", "", "")]
	public interface ISerializersModuleCollector : IJavaObject {
		void Contextual (Kotlin.Reflect.IKClass? kClass, Kotlin.Jvm.Functions.IFunction1? provider);
		void Contextual (Kotlin.Reflect.IKClass? kClass, IKSerializer? serializer);
		void Polymorphic (Kotlin.Reflect.IKClass? baseClass, Kotlin.Reflect.IKClass? actualClass, IKSerializer? actualSerializer);
		void PolymorphicDefaultDeserializer (Kotlin.Reflect.IKClass? baseClass, Kotlin.Jvm.Functions.IFunction1? defaultDeserializerProvider);
		void PolymorphicDefaultSerializer (Kotlin.Reflect.IKClass? baseClass, Kotlin.Jvm.Functions.IFunction1? defaultSerializerProvider);
	}
}
