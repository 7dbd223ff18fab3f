/*
 * Exposes a Java JSON writer interface to .NET through the Android binding runtime. Each member's
 * Register attribute gives the Java method name and its JNI signature, such as (J)V for a method
 * that takes a long and returns nothing. Calls from .NET reach a Java object through the invoker
 * type named on the interface. Java calls into a .NET implementation go through the handler getter
 * named on each method. Implementers must also be Java peers, because the interface extends
 * IJavaObject and IJavaPeerable.
 */
using System;
using Android.Runtime;

namespace Kotlinx.Serialization.Json.Internal;

/// <summary>
/// Any use of this type raises a compiler warning under the diagnostic ID XAOBS001, and that ID can
/// be used to suppress the warning. The Register attribute below binds the interface to its Java
/// name with an empty signature and names the invoker class that wraps Java instances.
/// </summary>
[Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
[global::Android.Runtime.Register ("kotlinx/serialization/json/internal/InternalJsonWriter", "", "Kotlinx.Serialization.Json.Internal.IInternalJsonWriterInvoker")]
public interface IInternalJsonWriter : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
	// Metadata.xml XPath method reference: path="/package[@name='kotlinx.serialization.json.internal']/interface[@name='InternalJsonWriter']/method[@name='release' and count(parameter)=0]"
	[Register ("release", "()V", "GetReleaseHandler:Kotlinx.Serialization.Json.Internal.IInternalJsonWriterInvoker, Org.Jetbrains.Kotlinx.KotlinxSerializationJsonJvm")]
	void Release ();

	// Metadata.xml XPath method reference: path="/package[@name='kotlinx.serialization.json.internal']/interface[@name='InternalJsonWriter']/method[@name='write' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("write", "(Ljava/lang/String;)V", "GetWrite_Ljava_lang_String_Handler:Kotlinx.Serialization.Json.Internal.IInternalJsonWriterInvoker, Org.Jetbrains.Kotlinx.KotlinxSerializationJsonJvm")]
	void Write (string? p0);

	// Metadata.xml XPath method reference: path="/package[@name='kotlinx.serialization.json.internal']/interface[@name='InternalJsonWriter']/method[@name='writeChar' and count(parameter)=1 and parameter[1][@type='char']]"
	[Register ("writeChar", "(C)V", "GetWriteChar_CHandler:Kotlinx.Serialization.Json.Internal.IInternalJsonWriterInvoker, Org.Jetbrains.Kotlinx.KotlinxSerializationJsonJvm")]
	void WriteChar (char p0);

	// Metadata.xml XPath method reference: path="/package[@name='kotlinx.serialization.json.internal']/interface[@name='InternalJsonWriter']/method[@name='writeLong' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("writeLong", "(J)V", "GetWriteLong_JHandler:Kotlinx.Serialization.Json.Internal.IInternalJsonWriterInvoker, Org.Jetbrains.Kotlinx.KotlinxSerializationJsonJvm")]
	void WriteLong (long p0);

	// Metadata.xml XPath method reference: path="/package[@name='kotlinx.serialization.json.internal']/interface[@name='InternalJsonWriter']/method[@name='writeQuoted' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("writeQuoted", "(Ljava/lang/String;)V", "GetWriteQuoted_Ljava_lang_String_Handler:Kotlinx.Serialization.Json.Internal.IInternalJsonWriterInvoker, Org.Jetbrains.Kotlinx.KotlinxSerializationJsonJvm")]
	void WriteQuoted (string? p0);

}
