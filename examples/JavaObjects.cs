// Makes Java objects the way a caller of the bindings does: through JNI, by class name and
// constructor signature, then bound to their C# peers.
using System;
using Android.Runtime;

static class JavaObjects {
	public static IntPtr New (string jniClass, string signature, params JValue[] args)
	{
		IntPtr klass = JNIEnv.FindClass (jniClass);
		return JNIEnv.NewObject (klass, JNIEnv.GetMethodID (klass, "<init>", signature), args);
	}

	public static T New<T> (string jniClass, string signature, params JValue[] args) where T : class, IJavaObject
		=> Java.Lang.Object.GetObject<T> (New (jniClass, signature, args), JniHandleOwnership.TransferLocalRef)!;

	public static JValue Str (string text) => new (JNIEnv.NewString (text));

	public static T Primitive<T> (string content, bool quoted) where T : class, IJavaObject
		=> New<T> ("kotlinx/serialization/json/JsonPrimitive", "(Ljava/lang/String;Z)V", Str (content), new JValue (quoted));

	// A descriptor and a serializer of a class of the given kind and element names.
	public static T Serializer<T> (string serialName, string kind, params string[] elements) where T : class, IJavaObject
	{
		IntPtr descriptor = New ("kotlinx/serialization/descriptors/SerialDescriptorImpl", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V",
			Str (serialName), Str (kind), new JValue (JNIEnv.NewArray (elements)));
		return New<T> ("kotlinx/serialization/internal/PluginGeneratedSerializer", "(Lkotlinx/serialization/descriptors/SerialDescriptor;)V", new JValue (descriptor));
	}

	public static T KClass<T> (string jniClass) where T : class, IJavaObject
		=> New<T> ("kotlin/jvm/internal/ClassReference", "(Ljava/lang/Class;)V", new JValue (JNIEnv.FindClass (jniClass)));
}
