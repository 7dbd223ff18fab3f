/*
 * Wraps a Java-side serializers-module collector built from an array-polymorphism flag and a
 * discriminator string. .NET code registers contextual, polymorphic and default-provider entries
 * on it through the ISerializersModuleCollector calls. The constructor marshals the bool and the
 * string into a new Java object and binds it to this wrapper. Each registration method turns its
 * class, serializer or function arguments into raw handles and passes a null one as a Java null.
 * It then calls the Java method of the same name by its "name.signature" key and keeps the managed
 * arguments alive until the call returns. None of these methods returns anything.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Kotlinx.Serialization.Json.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='kotlinx.serialization.json.internal']/class[@name='PolymorphismValidator']"
	[global::Android.Runtime.Register ("kotlinx/serialization/json/internal/PolymorphismValidator", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	public sealed class PolymorphismValidator : global::Java.Lang.Object, global::KotlinX.Serialization.Modules.ISerializersModuleCollector {

		/// <summary>
		/// Class handle taken from _members, shared by every instance of this wrapper.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the runtime at _members so this wrapper's members resolve against the
		/// PolymorphismValidator Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both report this exact type; the Java.Lang.Object base
		/// uses them when choosing how to dispatch calls on an instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Method IDs are cached here under the "name.signature" keys used below. The two
		/// Contextual overloads differ only in their second parameter type, so their keys must stay
		/// distinct for the right Java overload to be called.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1500:Variable names should not match field names", Justification = "Converted code")]
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/json/internal/PolymorphismValidator", typeof (PolymorphismValidator));

		/// <summary>
		/// Adopts an existing Java object; transfer decides whether the wrapper owns the reference
		/// it is given.
		/// </summary>
		internal PolymorphismValidator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The Handle check skips construction when a handle is already present, so only one Java
		/// object backs this wrapper.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(ZLjava/lang/String;)V", "")]
		public unsafe PolymorphismValidator (bool useArrayPolymorphism, string? discriminator) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The discriminator becomes a Java string whose local reference is only needed until
			// the constructor has run.
			IntPtr native_discriminator = global::Android.Runtime.JNIEnv.NewString (discriminator);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The bool maps to a Java boolean (signature Z), so true and false pass through
				// directly.
				__args [0] = new JniArgumentValue (useArrayPolymorphism);
				__args [1] = new JniArgumentValue (native_discriminator);
				// StartCreateInstance allocates and SetHandle binds before FinishCreateInstance
				// runs the constructor. The constructor needs this wrapper's handle to already be
				// set.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ZLjava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ZLjava/lang/String;)V", this, __args);
			} finally {
				// Deleting the string's local reference in finally frees it even if the Java
				// constructor throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_discriminator);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json.internal']/class[@name='PolymorphismValidator']/method[@name='contextual' and count(parameter)=2 and parameter[1][@type='kotlin.reflect.KClass'] and parameter[2][@type='kotlin.jvm.functions.Function1']]"
		[global::Android.Runtime.Register ("contextual", "(Lkotlin/reflect/KClass;Lkotlin/jvm/functions/Function1;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
		public unsafe void Contextual (global::Kotlin.Reflect.IKClass? kClass, global::Kotlin.Jvm.Functions.IFunction1? provider)
		{
			// Registers a provider function for kClass. The T in the type-parameter attribute is
			// the Java generic that the JNI signature erases.
			const global::System.String __id = "contextual.(Lkotlin/reflect/KClass;Lkotlin/jvm/functions/Function1;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes IntPtr.Zero, a Java null. A non-null one is cast to
				// Java.Lang.Object for its handle, so an interface implementation not derived from
				// it throws InvalidCastException here.
				__args [0] = new JniArgumentValue ((kClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) kClass).Handle);
				__args [1] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			// Keeps both managed wrappers reachable until Java has used their handles, even if the
			// call throws.
			GC.KeepAlive (kClass);
			GC.KeepAlive (provider);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json.internal']/class[@name='PolymorphismValidator']/method[@name='contextual' and count(parameter)=2 and parameter[1][@type='kotlin.reflect.KClass'] and parameter[2][@type='kotlinx.serialization.KSerializer']]"
		[global::Android.Runtime.Register ("contextual", "(Lkotlin/reflect/KClass;Lkotlinx/serialization/KSerializer;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
		public unsafe void Contextual (global::Kotlin.Reflect.IKClass? kClass, global::KotlinX.Serialization.IKSerializer? serializer)
		{
			// Same marshalling as the provider overload, but it passes a serializer object instead
			// of a function.
			const global::System.String __id = "contextual.(Lkotlin/reflect/KClass;Lkotlinx/serialization/KSerializer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((kClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) kClass).Handle);
				// The serializer handle follows the same rule as kClass: null becomes IntPtr.Zero,
				// and anything else must derive from Java.Lang.Object.
				__args [1] = new JniArgumentValue ((serializer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serializer).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			GC.KeepAlive (kClass);
			GC.KeepAlive (serializer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json.internal']/class[@name='PolymorphismValidator']/method[@name='polymorphic' and count(parameter)=3 and parameter[1][@type='kotlin.reflect.KClass'] and parameter[2][@type='kotlin.reflect.KClass'] and parameter[3][@type='kotlinx.serialization.KSerializer']]"
		[global::Android.Runtime.Register ("polymorphic", "(Lkotlin/reflect/KClass;Lkotlin/reflect/KClass;Lkotlinx/serialization/KSerializer;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"Base","Sub extends Base"})]
		public unsafe void Polymorphic (global::Kotlin.Reflect.IKClass? baseClass, global::Kotlin.Reflect.IKClass? actualClass, global::KotlinX.Serialization.IKSerializer? actualSerializer)
		{
			// The attribute records the Java bound "Sub extends Base". The managed parameters are
			// plain IKClass and do not enforce it, so a mismatched pair is passed on to Java as
			// given.
			const global::System.String __id = "polymorphic.(Lkotlin/reflect/KClass;Lkotlin/reflect/KClass;Lkotlinx/serialization/KSerializer;)V";
			try {
				// Three slots, in the Java parameter order: base class, actual class, serializer.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((baseClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseClass).Handle);
				__args [1] = new JniArgumentValue ((actualClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) actualClass).Handle);
				__args [2] = new JniArgumentValue ((actualSerializer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) actualSerializer).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			// Each of the three managed arguments is kept alive until the Java call has returned.
			GC.KeepAlive (baseClass);
			GC.KeepAlive (actualClass);
			GC.KeepAlive (actualSerializer);
			}
		}

		/// <summary>
		/// The deprecated marker makes callers get a compiler warning; the call is still forwarded
		/// like the others.
		/// </summary>
		[global::System.ObsoleteAttribute (@"deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json.internal']/class[@name='PolymorphismValidator']/method[@name='polymorphicDefault' and count(parameter)=2 and parameter[1][@type='kotlin.reflect.KClass'] and parameter[2][@type='kotlin.jvm.functions.Function1']]"
		[global::Android.Runtime.Register ("polymorphicDefault", "(Lkotlin/reflect/KClass;Lkotlin/jvm/functions/Function1;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"Base"})]
		public unsafe void PolymorphicDefault (global::Kotlin.Reflect.IKClass? baseClass, global::Kotlin.Jvm.Functions.IFunction1? defaultDeserializerProvider)
		{
			// Takes the same arguments and marshalling as PolymorphicDefaultDeserializer, but
			// calls polymorphicDefault on the Java side.
			const global::System.String __id = "polymorphicDefault.(Lkotlin/reflect/KClass;Lkotlin/jvm/functions/Function1;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((baseClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseClass).Handle);
				__args [1] = new JniArgumentValue ((defaultDeserializerProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) defaultDeserializerProvider).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			GC.KeepAlive (baseClass);
			GC.KeepAlive (defaultDeserializerProvider);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json.internal']/class[@name='PolymorphismValidator']/method[@name='polymorphicDefaultDeserializer' and count(parameter)=2 and parameter[1][@type='kotlin.reflect.KClass'] and parameter[2][@type='kotlin.jvm.functions.Function1']]"
		[global::Android.Runtime.Register ("polymorphicDefaultDeserializer", "(Lkotlin/reflect/KClass;Lkotlin/jvm/functions/Function1;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"Base"})]
		public unsafe void PolymorphicDefaultDeserializer (global::Kotlin.Reflect.IKClass? baseClass, global::Kotlin.Jvm.Functions.IFunction1? defaultDeserializerProvider)
		{
			// Registers a function for baseClass under the deserializer-default name. A null
			// provider is sent to Java as null.
			const global::System.String __id = "polymorphicDefaultDeserializer.(Lkotlin/reflect/KClass;Lkotlin/jvm/functions/Function1;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((baseClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseClass).Handle);
				__args [1] = new JniArgumentValue ((defaultDeserializerProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) defaultDeserializerProvider).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			GC.KeepAlive (baseClass);
			GC.KeepAlive (defaultDeserializerProvider);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.json.internal']/class[@name='PolymorphismValidator']/method[@name='polymorphicDefaultSerializer' and count(parameter)=2 and parameter[1][@type='kotlin.reflect.KClass'] and parameter[2][@type='kotlin.jvm.functions.Function1']]"
		[global::Android.Runtime.Register ("polymorphicDefaultSerializer", "(Lkotlin/reflect/KClass;Lkotlin/jvm/functions/Function1;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"Base"})]
		public unsafe void PolymorphicDefaultSerializer (global::Kotlin.Reflect.IKClass? baseClass, global::Kotlin.Jvm.Functions.IFunction1? defaultSerializerProvider)
		{
			// Registers a default for the serializing direction under its own Java name; the
			// marshalling is identical to the deserializer variant.
			const global::System.String __id = "polymorphicDefaultSerializer.(Lkotlin/reflect/KClass;Lkotlin/jvm/functions/Function1;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((baseClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseClass).Handle);
				__args [1] = new JniArgumentValue ((defaultSerializerProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) defaultSerializerProvider).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			// KeepAlive sits in finally so both wrappers stay reachable even when the Java call
			// throws.
			GC.KeepAlive (baseClass);
			GC.KeepAlive (defaultSerializerProvider);
			}
		}

	}
}
