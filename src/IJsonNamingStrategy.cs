/*
 * Binds the Kotlin JsonNamingStrategy interface, with a peer class for its nested Builtins class.
 * An invoker class wraps Java objects that are seen only as the interface. Each class keeps a
 * static member table built from the JNI name and its own managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlinx.Serialization.Json;

// Metadata.xml XPath interface reference: path="/api/package[@name='kotlinx.serialization.json']/interface[@name='JsonNamingStrategy']"
[Register ("kotlinx/serialization/json/JsonNamingStrategy", "", "Kotlinx.Serialization.Json.IJsonNamingStrategyInvoker")]
public partial interface IJsonNamingStrategy : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
	// Metadata.xml XPath class reference: path="/api/package[@name='kotlinx.serialization.json']/class[@name='JsonNamingStrategy.Builtins']"
	[global::Android.Runtime.Register ("kotlinx/serialization/json/JsonNamingStrategy$Builtins", DoNotGenerateAcw=true)]
	public sealed partial class Builtins : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/json/JsonNamingStrategy$Builtins", typeof (Builtins));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Builtins (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

[global::Android.Runtime.Register ("kotlinx/serialization/json/JsonNamingStrategy", DoNotGenerateAcw=true)]
internal partial class IJsonNamingStrategyInvoker : global::Java.Lang.Object, IJsonNamingStrategy {
	/// <summary>
	/// The interface's Register attribute names this class as its connector, so
	/// TypeManager.InvokerOf resolves the interface to this class by that full name.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/json/JsonNamingStrategy", typeof (IJsonNamingStrategyInvoker));

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps the handle as given, under the stated ownership, and adds no state of its own.
	/// </summary>
	public IJsonNamingStrategyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
	{
	}
}
