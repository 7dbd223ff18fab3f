/*
 * Exposes three Java static fields as managed values: a byte table, a char table and the singleton
 * object itself. Each property getter reads its field through JNI on every access. An invalid
 * reference is returned as null, and a valid one is wrapped. The byte and char arrays come back as
 * `IList` views built by `JavaArray` from the Java array handle. The class has no public
 * constructor and no instance methods in this binding.
 */
using System;
using Android.Runtime;

namespace Kotlinx.Serialization.Json.Internal {

	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[global::Android.Runtime.Register ("kotlinx/serialization/json/internal/CharMappings", DoNotGenerateAcw=true)]
	public sealed class CharMappings : global::Java.Lang.Object {
		/// <summary>
		/// The JNI field signature `[B` marks this as a Java byte array, so it is exposed as
		/// `IList&lt;byte&gt;`.
		/// </summary>
		[global::Android.Runtime.Register ("CHAR_TO_TOKEN")]
		public static global::System.Collections.Generic.IList<byte>? CharToToken {
			get {
					global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue ("CHAR_TO_TOKEN.[B");
				// `TransferLocalRef` gives the local reference to `JavaArray`, so this getter does
				// not free it.
				return __result.IsValid ? global::Android.Runtime.JavaArray<byte>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef) : null;
			}
		}
		/// <summary>
		/// The JNI field signature `[C` marks this as a Java char array, exposed as
		/// `IList&lt;char&gt;`.
		/// </summary>
		[global::Android.Runtime.Register ("ESCAPE_2_CHAR")]
		public static global::System.Collections.Generic.IList<char>? Escape2Char {
			get {
					global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue ("ESCAPE_2_CHAR.[C");
				return __result.IsValid ? global::Android.Runtime.JavaArray<char>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef) : null;
			}
		}
		/// <summary>
		/// Returns the Java singleton held in the static field `INSTANCE`, wrapped as a managed
		/// peer.
		/// </summary>
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Kotlinx.Serialization.Json.Internal.CharMappings? Instance {
			get {
						global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue ("INSTANCE.Lkotlinx/serialization/json/internal/CharMappings;");
				return __result.IsValid ? global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Json.Internal.CharMappings>(__result.Handle, JniHandleOwnership.TransferLocalRef) : null;
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Internal handle-wrapping constructor, used when a Java reference for this class is
		/// turned into a managed object.
		/// </summary>
		internal CharMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the JNI lookups for the Java class name given here; the static field reads above
		/// all go through it.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("kotlinx/serialization/json/internal/CharMappings", typeof (CharMappings));
	}
}
