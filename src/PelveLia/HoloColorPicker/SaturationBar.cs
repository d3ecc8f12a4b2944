/*
 * Wraps the Java SaturationBar view for managed callers. Construction goes in a fixed order:
 * allocate a Java object of the class that matches GetType(), take ownership of its local
 * reference, then invoke the Java (Context) constructor on it.
 */
using System;
using Android.Runtime;
using Android.Content;
using Java.Interop;

namespace PelveLia.HoloColorPicker {

	[global::Android.Runtime.Register ("com/pelvelia/holocolorpicker/SaturationBar", DoNotGenerateAcw = true)]
	public class SaturationBar : global::Android.Views.View {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvelia/holocolorpicker/SaturationBar", typeof (SaturationBar));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java SaturationBar already exists and only needs a managed peer; transfer
		/// says who owns the reference.
		/// </summary>
		protected SaturationBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SaturationBar (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Passing GetType() lets a managed subclass get its own Java class, so Java reaches
			// its overrides.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}
	}
}
