// Stand-in for the Android runtime's Java.Lang.Object: the managed peer of an object in the
// stand-in's Java VM (Host/JavaVM.cs), bound to it through a global reference.
using System;
using System.Reflection;
using Android.Host;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	[global::Android.Runtime.Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IDisposable {

		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		/// <summary>
		/// An object made with new gets a Java object of its own: of its bound class, or of the
		/// Java callable wrapper that the stand-in's VM makes for its managed class.
		/// </summary>
		public Object ()
		{
			var obj = JavaVM.ClassOf (GetType ()).New ();
			SetHandle (JavaVM.NewRef (obj), JniHandleOwnership.TransferLocalRef);
			JavaVM.Construct (obj, "()V", new object [0]);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected virtual Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Keeps a global reference of its own and binds this peer to the Java object.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return;
			Handle = transfer == JniHandleOwnership.TransferGlobalRef ? value : JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
			JavaVM.Deref (Handle).Peer = this;
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		/// <summary>
		/// The managed peer of the Java object; one with none gets a new peer of the class that
		/// TypeManager gives, made with its (IntPtr, JniHandleOwnership) constructor.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			var obj = JavaVM.Deref (handle);
			if (obj == null)
				return null;
			if (obj.Peer != null) {
				if (transfer != JniHandleOwnership.DoNotTransfer)
					JavaVM.DeleteRef (handle);
				return (T) (IJavaObject) obj.Peer;
			}
			var type = TypeManager.GetManagedType (obj.Class, typeof (T));
			return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// Unbinds this peer and frees its global reference; the Java object stays.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
			if (Handle == IntPtr.Zero)
				return;
			JavaVM.Deref (Handle).Peer = null;
			JNIEnv.DeleteGlobalRef (Handle);
			Handle = IntPtr.Zero;
		}
	}
}
