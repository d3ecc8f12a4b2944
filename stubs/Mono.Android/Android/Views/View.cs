// Stand-in for Android's View, and for the touch screen that hands touches to a Java view.
using System;
using Android.Host;
using Android.Runtime;

namespace Android.Views {

	[global::Android.Runtime.Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : global::Java.Lang.Object {

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	public enum MotionEventActions {
		Down = 0,
		Up = 1,
		Move = 2,
	}

	public static class Screen {

		/// <summary>
		/// Hands one touch at (x, y), in the view's pixels, to the view's Java side, as the screen
		/// would.
		/// </summary>
		public static void Touch (View view, MotionEventActions action, float x, float y)
		{
			JavaVM.CallVirtual (JavaVM.Deref (view.Handle), "onTouchEvent.(IFF)Z", (int) action, x, y);
		}
	}
}
