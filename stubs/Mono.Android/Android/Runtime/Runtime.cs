// Stand-in for the Android runtime: the small types of Android.Runtime that the binding calls.
using System;

namespace Android.Runtime {

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	/// <summary>
	/// One JNI argument; the stand-in's VM reads it as the type that the method's signature gives.
	/// </summary>
	public struct JValue {
		internal readonly long value;

		public JValue (int value)
		{
			this.value = value;
		}

		public JValue (IntPtr value)
		{
			this.value = (long) value;
		}
	}

	public static class JNINativeWrapper {

		/// <summary>
		/// The real runtime wraps the callback to carry exceptions over to Java; in the stand-in's
		/// VM managed exceptions pass straight through, so the callback is used as it is.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	public class XAPeerMembers : global::Java.Interop.JniPeerMembers {

		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}
}
