/*
 * Wraps a Java view class so C# code can drive it over JNI: the constructors create the Java
 * object, and each public property or method forwards to the Java method named in its Register
 * attribute through the shared _members table. For calls going the other way, each Register
 * attribute names a static handler getter that builds and caches a delegate around an n_ method.
 * That method finds the managed peer for the incoming Java reference and calls the matching
 * virtual member, so managed overrides run. Each of the two listener interfaces has an Invoker,
 * which wraps a Java listener for C# callers, and an Implementor, which turns Java callbacks into
 * the ColorChanged and ColorSelected events. Managed state is limited to cached delegates and
 * method IDs, one weak reference per event, per-Invoker class references, and each Implementor's
 * sender and handler list.
 */
using System;
using Android.Runtime;
using Android.Content;
using Android.Util;
using Java.Interop;

namespace PelveLia.HoloColorPicker {
	
	/// <summary>
	/// Ties this managed type to the Java class com/pelvelia/holocolorpicker/ColorPicker;
	/// DoNotGenerateAcw means no Java wrapper class is produced for this type itself, because the
	/// Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/pelvelia/holocolorpicker/ColorPicker", DoNotGenerateAcw = true)]
	public class ColorPicker : global::Android.Views.View {
		
		/// <summary>
		/// Per-class JNI lookup table shared by every instance; it resolves and caches the Java
		/// class, constructors and method IDs from the "name.signature" strings used below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvelia/holocolorpicker/ColorPicker", typeof (ColorPicker));

		/// <summary>
		/// Handle of the Java class reference held by _members; it is static, so every instance
		/// shares it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the JNI call helpers tell whether this object is
		/// exactly ColorPicker or a managed subclass. For a subclass, a call to a base member is
		/// made non-virtually on this Java class, so an override that calls base does not loop back
		/// into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when it wraps an existing Java object, for example one returned from
		/// Java. It only adopts the given reference according to transfer and creates no new Java
		/// object.
		/// </summary>
		protected ColorPicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The base call starts with no handle, and the body then creates the Java object with the
		/// (Context) constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ColorPicker (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object existed before this managed constructor
			// ran, as when Java created the instance and activated its managed peer; returning
			// early avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			// A null context is passed to Java as a null reference (IntPtr.Zero). A non-null
			// context must derive from Java.Lang.Object, or the cast throws.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Passing GetType() means that, for a managed subclass, the Java object is allocated
			// as that subclass's Java type rather than plain ColorPicker.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			// TransferLocalRef hands the local reference to this peer, which keeps its own lasting
			// reference and releases the local one. The handle must be set before
			// FinishCreateInstance so Java callbacks made during construction can find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the matching Java constructor on the object allocated above, using the same
			// argument array.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		/// <summary>
		/// Same creation sequence as the one-argument constructor; a null attrs reaches Java as
		/// null.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe ColorPicker (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
		}

		/// <summary>
		/// defStyle is passed through unchanged as a Java int after the same null handling for
		/// context and attrs.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe ColorPicker (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [2] = new JniArgumentValue (defStyle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
		}

		/// <summary>
		/// Holds the delegate built once by GetGetColorHandler. Keeping it in a static field keeps
		/// it reachable for as long as this class is loaded, so native code that was handed it can
		/// keep calling it.
		/// </summary>
		static Delegate cb_getColor;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getColor Register attribute; the runtime calls it when Java-side overrides
		/// are being registered, and it lazily builds the JNI-callable delegate around n_GetColor.
		/// </summary>
		static Delegate GetGetColorHandler ()
		{
			if (cb_getColor == null)
				cb_getColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColor);
			return cb_getColor;
		}

		/// <summary>
		/// Entry point for Java calling getColor on an object with a managed peer. It looks up the
		/// existing peer without taking ownership of the caller's reference (DoNotTransfer) and
		/// returns the virtual Color, so a managed override supplies the value.
		/// </summary>
		static int n_GetColor (IntPtr jnienv, IntPtr native__this)
		{
			global::PelveLia.HoloColorPicker.ColorPicker __this = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Color;
		}

		static Delegate cb_setColor_I;
#pragma warning disable 0169
		static Delegate GetSetColor_IHandler ()
		{
			if (cb_setColor_I == null)
				cb_setColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetColor_I);
			return cb_setColor_I;
		}

		/// <summary>
		/// Java-to-managed path for setColor; it resolves the peer the same way and assigns Color,
		/// which reaches any managed override of the setter.
		/// </summary>
		static void n_SetColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::PelveLia.HoloColorPicker.ColorPicker __this = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Color = color;
		}

#pragma warning restore 0169

		public virtual unsafe int Color {
			[global::Android.Runtime.Register ("getColor", "()I", "GetGetColorHandler")]
			get {
				const string __id = "getColor.()I";
				try {
					// The __id string is the lookup key into _members. The value returned is
					// whatever the Java getColor method returns, as a 32-bit int.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Sends value to Java setColor as a single int argument. Any range or format checks
			// happen in the Java method, not here.
			[global::Android.Runtime.Register ("setColor", "(I)V", "GetSetColor_IHandler")]
			set {
				const string __id = "setColor.(I)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only counterpart of the Color pattern; only a getter path exists, because no setter
		/// is registered for hasOpacityBar.
		/// </summary>
		static Delegate cb_hasOpacityBar;
#pragma warning disable 0169
		static Delegate GetHasOpacityBarHandler ()
		{
			if (cb_hasOpacityBar == null)
				cb_hasOpacityBar = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasOpacityBar);
			return cb_hasOpacityBar;
		}

		/// <summary>
		/// Returns HasOpacityBar from the managed peer, so a managed override answers Java callers.
		/// </summary>
		static bool n_HasOpacityBar (IntPtr jnienv, IntPtr native__this)
		{
			global::PelveLia.HoloColorPicker.ColorPicker __this = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasOpacityBar;
		}

		/// <summary>
		/// Same lazily cached handler pattern for hasSVBar; the delegate wraps n_HasSVBar.
		/// </summary>
		static Delegate cb_hasSVBar;
#pragma warning disable 0169
		static Delegate GetHasSVBarHandler ()
		{
			if (cb_hasSVBar == null)
				cb_hasSVBar = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasSVBar);
			return cb_hasSVBar;
		}

		static bool n_HasSVBar (IntPtr jnienv, IntPtr native__this)
		{
			global::PelveLia.HoloColorPicker.ColorPicker __this = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasSVBar;
		}

		/// <summary>
		/// Same lazily cached handler pattern for hasSaturationBar.
		/// </summary>
		static Delegate cb_hasSaturationBar;
#pragma warning disable 0169
		static Delegate GetHasSaturationBarHandler ()
		{
			if (cb_hasSaturationBar == null)
				cb_hasSaturationBar = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasSaturationBar);
			return cb_hasSaturationBar;
		}

		static bool n_HasSaturationBar (IntPtr jnienv, IntPtr native__this)
		{
			global::PelveLia.HoloColorPicker.ColorPicker __this = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasSaturationBar;
		}

		/// <summary>
		/// Same lazily cached handler pattern for hasValueBar.
		/// </summary>
		static Delegate cb_hasValueBar;
#pragma warning disable 0169
		static Delegate GetHasValueBarHandler ()
		{
			if (cb_hasValueBar == null)
				cb_hasValueBar = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasValueBar);
			return cb_hasValueBar;
		}

		static bool n_HasValueBar (IntPtr jnienv, IntPtr native__this)
		{
			global::PelveLia.HoloColorPicker.ColorPicker __this = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasValueBar;
		}

#pragma warning restore 0169

		/// <summary>
		/// Getter only. The value comes from the Java hasOpacityBar()Z method on each read and is
		/// not cached on the managed side.
		/// </summary>
		public virtual unsafe bool HasOpacityBar {
			[global::Android.Runtime.Register ("hasOpacityBar", "()Z", "GetHasOpacityBarHandler")]
			get {
				const string __id = "hasOpacityBar.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads Java hasSVBar()Z on every access, the same way as HasOpacityBar.
		/// </summary>
		public virtual unsafe bool HasSVBar {
			[global::Android.Runtime.Register ("hasSVBar", "()Z", "GetHasSVBarHandler")]
			get {
				const string __id = "hasSVBar.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads Java hasSaturationBar()Z on every access.
		/// </summary>
		public virtual unsafe bool HasSaturationBar {
			[global::Android.Runtime.Register ("hasSaturationBar", "()Z", "GetHasSaturationBarHandler")]
			get {
				const string __id = "hasSaturationBar.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads Java hasValueBar()Z on every access.
		/// </summary>
		public virtual unsafe bool HasValueBar {
			[global::Android.Runtime.Register ("hasValueBar", "()Z", "GetHasValueBarHandler")]
			get {
				const string __id = "hasValueBar.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getOldCenterColor;
#pragma warning disable 0169
		static Delegate GetGetOldCenterColorHandler ()
		{
			if (cb_getOldCenterColor == null)
				cb_getOldCenterColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOldCenterColor);
			return cb_getOldCenterColor;
		}

		/// <summary>
		/// Java-to-managed path for getOldCenterColor; it returns the peer's virtual
		/// OldCenterColor.
		/// </summary>
		static int n_GetOldCenterColor (IntPtr jnienv, IntPtr native__this)
		{
			global::PelveLia.HoloColorPicker.ColorPicker __this = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OldCenterColor;
		}

		static Delegate cb_setOldCenterColor_I;
#pragma warning disable 0169
		static Delegate GetSetOldCenterColor_IHandler ()
		{
			if (cb_setOldCenterColor_I == null)
				cb_setOldCenterColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOldCenterColor_I);
			return cb_setOldCenterColor_I;
		}

		/// <summary>
		/// Java-to-managed path for setOldCenterColor; it forwards the int unchanged to the peer's
		/// setter.
		/// </summary>
		static void n_SetOldCenterColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::PelveLia.HoloColorPicker.ColorPicker __this = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OldCenterColor = color;
		}

#pragma warning restore 0169

		/// <summary>
		/// An int color read from and written to the Java getOldCenterColor/setOldCenterColor pair,
		/// following the same forwarding pattern as Color.
		/// </summary>
		public virtual unsafe int OldCenterColor {
			[global::Android.Runtime.Register ("getOldCenterColor", "()I", "GetGetOldCenterColorHandler")]
			get {
				const string __id = "getOldCenterColor.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setOldCenterColor", "(I)V", "GetSetOldCenterColor_IHandler")]
			set {
				const string __id = "setOldCenterColor.(I)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getOnColorChangedListener;
#pragma warning disable 0169
		static Delegate GetGetOnColorChangedListenerHandler ()
		{
			if (cb_getOnColorChangedListener == null)
				cb_getOnColorChangedListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnColorChangedListener);
			return cb_getOnColorChangedListener;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed listener returned by the peer into a new local JNI
		/// reference, which is what a Java caller expects as a return value.
		/// </summary>
		static IntPtr n_GetOnColorChangedListener (IntPtr jnienv, IntPtr native__this)
		{
			global::PelveLia.HoloColorPicker.ColorPicker __this = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnColorChangedListener);
		}

		static Delegate cb_setOnColorChangedListener_Lcom_pelvelia_holocolorpicker_ColorPicker_OnColorChangedListener_;
#pragma warning disable 0169
		static Delegate GetSetOnColorChangedListener_Lcom_pelvelia_holocolorpicker_ColorPicker_OnColorChangedListener_Handler ()
		{
			if (cb_setOnColorChangedListener_Lcom_pelvelia_holocolorpicker_ColorPicker_OnColorChangedListener_ == null)
				cb_setOnColorChangedListener_Lcom_pelvelia_holocolorpicker_ColorPicker_OnColorChangedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnColorChangedListener_Lcom_pelvelia_holocolorpicker_ColorPicker_OnColorChangedListener_);
			return cb_setOnColorChangedListener_Lcom_pelvelia_holocolorpicker_ColorPicker_OnColorChangedListener_;
		}

		/// <summary>
		/// The incoming listener reference is wrapped without taking ownership. If the Java object
		/// has no managed peer, the runtime wraps it with the Invoker type named on
		/// IOnColorChangedListener.
		/// </summary>
		static void n_SetOnColorChangedListener_Lcom_pelvelia_holocolorpicker_ColorPicker_OnColorChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::PelveLia.HoloColorPicker.ColorPicker __this = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::PelveLia.HoloColorPicker.ColorPicker.IOnColorChangedListener listener = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker.IOnColorChangedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.OnColorChangedListener = listener;
		}

#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the Java listener through getOnColorChangedListener and
		/// setOnColorChangedListener. The ColorChanged event below writes through this same setter,
		/// so both feed the same Java call.
		/// </summary>
		public virtual unsafe global::PelveLia.HoloColorPicker.ColorPicker.IOnColorChangedListener OnColorChangedListener {
			[global::Android.Runtime.Register ("getOnColorChangedListener", "()Lcom/pelvelia/holocolorpicker/ColorPicker$OnColorChangedListener;", "GetGetOnColorChangedListenerHandler")]
			get {
				const string __id = "getOnColorChangedListener.()Lcom/pelvelia/holocolorpicker/ColorPicker$OnColorChangedListener;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes the wrapper take ownership of the local reference
					// Java returned. A Java listener with no managed peer comes back as an
					// IOnColorChangedListenerInvoker.
					return global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker.IOnColorChangedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setOnColorChangedListener", "(Lcom/pelvelia/holocolorpicker/ColorPicker$OnColorChangedListener;)V", "GetSetOnColorChangedListener_Lcom_pelvelia_holocolorpicker_ColorPicker_OnColorChangedListener_Handler")]
			set {
				const string __id = "setOnColorChangedListener.(Lcom/pelvelia/holocolorpicker/ColorPicker$OnColorChangedListener;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Null clears the listener by passing a null reference. Any other value must
					// derive from Java.Lang.Object, otherwise the cast throws InvalidCastException
					// before any Java call is made.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getOnColorSelectedListener;
#pragma warning disable 0169
		static Delegate GetGetOnColorSelectedListenerHandler ()
		{
			if (cb_getOnColorSelectedListener == null)
				cb_getOnColorSelectedListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnColorSelectedListener);
			return cb_getOnColorSelectedListener;
		}

		static IntPtr n_GetOnColorSelectedListener (IntPtr jnienv, IntPtr native__this)
		{
			global::PelveLia.HoloColorPicker.ColorPicker __this = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same return conversion as n_GetOnColorChangedListener, applied to the selected-color
			// listener.
			return JNIEnv.ToLocalJniHandle (__this.OnColorSelectedListener);
		}

		static Delegate cb_setOnColorSelectedListener_Lcom_pelvelia_holocolorpicker_ColorPicker_OnColorSelectedListener_;
#pragma warning disable 0169
		static Delegate GetSetOnColorSelectedListener_Lcom_pelvelia_holocolorpicker_ColorPicker_OnColorSelectedListener_Handler ()
		{
			if (cb_setOnColorSelectedListener_Lcom_pelvelia_holocolorpicker_ColorPicker_OnColorSelectedListener_ == null)
				cb_setOnColorSelectedListener_Lcom_pelvelia_holocolorpicker_ColorPicker_OnColorSelectedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnColorSelectedListener_Lcom_pelvelia_holocolorpicker_ColorPicker_OnColorSelectedListener_);
			return cb_setOnColorSelectedListener_Lcom_pelvelia_holocolorpicker_ColorPicker_OnColorSelectedListener_;
		}

		static void n_SetOnColorSelectedListener_Lcom_pelvelia_holocolorpicker_ColorPicker_OnColorSelectedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::PelveLia.HoloColorPicker.ColorPicker __this = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming listener without taking ownership; an unknown Java listener is
			// wrapped with IOnColorSelectedListenerInvoker.
			global::PelveLia.HoloColorPicker.ColorPicker.IOnColorSelectedListener listener = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker.IOnColorSelectedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.OnColorSelectedListener = listener;
		}

#pragma warning restore 0169

		/// <summary>
		/// Same get/set forwarding as OnColorChangedListener, for the Java OnColorSelectedListener
		/// slot; the ColorSelected event also writes through this setter.
		/// </summary>
		public virtual unsafe global::PelveLia.HoloColorPicker.ColorPicker.IOnColorSelectedListener OnColorSelectedListener {
			[global::Android.Runtime.Register ("getOnColorSelectedListener", "()Lcom/pelvelia/holocolorpicker/ColorPicker$OnColorSelectedListener;", "GetGetOnColorSelectedListenerHandler")]
			get {
				const string __id = "getOnColorSelectedListener.()Lcom/pelvelia/holocolorpicker/ColorPicker$OnColorSelectedListener;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes ownership of the returned local reference, as in the changed-listener
					// getter.
					return global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker.IOnColorSelectedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setOnColorSelectedListener", "(Lcom/pelvelia/holocolorpicker/ColorPicker$OnColorSelectedListener;)V", "GetSetOnColorSelectedListener_Lcom_pelvelia_holocolorpicker_ColorPicker_OnColorSelectedListener_Handler")]
			set {
				const string __id = "setOnColorSelectedListener.(Lcom/pelvelia/holocolorpicker/ColorPicker$OnColorSelectedListener;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Null clears the Java listener; any non-null value must derive from
					// Java.Lang.Object, or the cast throws.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Weak link to the Implementor that backs ColorChanged. It lets later add and remove calls
		/// find and reuse that Implementor without this picker keeping it alive by itself.
		/// </summary>
		WeakReference weak_implementor___SetOnColorChangedListener;

		/// <summary>
		/// C# event form of the Java changed-listener callback. The first subscriber causes an
		/// Implementor to be created and installed as the Java listener, and later subscribers are
		/// added to that same Implementor's Handler.
		/// </summary>
		public event EventHandler<global::PelveLia.HoloColorPicker.ColorPicker.ColorChangedEventArgs> ColorChanged {
			add {
				// AddEventHandler reuses the Implementor from the weak reference when it is still
				// alive. Otherwise it creates one with the factory, stores it, and assigns it to
				// OnColorChangedListener, then appends value to its Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::PelveLia.HoloColorPicker.ColorPicker.IOnColorChangedListener, global::PelveLia.HoloColorPicker.ColorPicker.IOnColorChangedListenerImplementor> (
						ref weak_implementor___SetOnColorChangedListener,
						__CreateIOnColorChangedListenerImplementor,
						h => OnColorChangedListener = h,
						h => h.Handler += value);
			}
			remove {
				// RemoveEventHandler takes value out of the Implementor's Handler. When __IsEmpty
				// reports no handlers left, it sets OnColorChangedListener to null, so Java stops
				// calling an empty Implementor.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::PelveLia.HoloColorPicker.ColorPicker.IOnColorChangedListener, global::PelveLia.HoloColorPicker.ColorPicker.IOnColorChangedListenerImplementor> (
						ref weak_implementor___SetOnColorChangedListener,
						global::PelveLia.HoloColorPicker.ColorPicker.IOnColorChangedListenerImplementor.__IsEmpty,
						h => OnColorChangedListener = null,
						h => h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory passed to AddEventHandler. Passing this makes the picker the sender of every
		/// ColorChanged event.
		/// </summary>
		global::PelveLia.HoloColorPicker.ColorPicker.IOnColorChangedListenerImplementor __CreateIOnColorChangedListenerImplementor ()
		{
			return new global::PelveLia.HoloColorPicker.ColorPicker.IOnColorChangedListenerImplementor (this);
		}


		/// <summary>
		/// Weak link to the Implementor that backs ColorSelected; it is used the same way as the
		/// changed-listener one.
		/// </summary>
		WeakReference weak_implementor___SetOnColorSelectedListener;

		/// <summary>
		/// Same add and remove flow as ColorChanged, through OnColorSelectedListener and
		/// IOnColorSelectedListenerImplementor.
		/// </summary>
		public event EventHandler<global::PelveLia.HoloColorPicker.ColorPicker.ColorSelectedEventArgs> ColorSelected {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::PelveLia.HoloColorPicker.ColorPicker.IOnColorSelectedListener, global::PelveLia.HoloColorPicker.ColorPicker.IOnColorSelectedListenerImplementor> (
						ref weak_implementor___SetOnColorSelectedListener,
						__CreateIOnColorSelectedListenerImplementor,
						h => OnColorSelectedListener = h,
						h => h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::PelveLia.HoloColorPicker.ColorPicker.IOnColorSelectedListener, global::PelveLia.HoloColorPicker.ColorPicker.IOnColorSelectedListenerImplementor> (
						ref weak_implementor___SetOnColorSelectedListener,
						global::PelveLia.HoloColorPicker.ColorPicker.IOnColorSelectedListenerImplementor.__IsEmpty,
						h => OnColorSelectedListener = null,
						h => h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the ColorSelected Implementor; the picker becomes the event sender.
		/// </summary>
		global::PelveLia.HoloColorPicker.ColorPicker.IOnColorSelectedListenerImplementor __CreateIOnColorSelectedListenerImplementor ()
		{
			return new global::PelveLia.HoloColorPicker.ColorPicker.IOnColorSelectedListenerImplementor (this);
		}

		static Delegate cb_getShowOldCenterColor;
#pragma warning disable 0169
		static Delegate GetGetShowOldCenterColorHandler ()
		{
			if (cb_getShowOldCenterColor == null)
				cb_getShowOldCenterColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetShowOldCenterColor);
			return cb_getShowOldCenterColor;
		}

		/// <summary>
		/// Java-to-managed path for getShowOldCenterColor; it returns the peer's virtual
		/// ShowOldCenterColor.
		/// </summary>
		static bool n_GetShowOldCenterColor (IntPtr jnienv, IntPtr native__this)
		{
			global::PelveLia.HoloColorPicker.ColorPicker __this = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowOldCenterColor;
		}

		static Delegate cb_setShowOldCenterColor_Z;
#pragma warning disable 0169
		static Delegate GetSetShowOldCenterColor_ZHandler ()
		{
			if (cb_setShowOldCenterColor_Z == null)
				cb_setShowOldCenterColor_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowOldCenterColor_Z);
			return cb_setShowOldCenterColor_Z;
		}

		/// <summary>
		/// Java-to-managed path for setShowOldCenterColor; it forwards the boolean to the peer's
		/// setter.
		/// </summary>
		static void n_SetShowOldCenterColor_Z (IntPtr jnienv, IntPtr native__this, bool show)
		{
			global::PelveLia.HoloColorPicker.ColorPicker __this = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowOldCenterColor = show;
		}

#pragma warning restore 0169

		/// <summary>
		/// A boolean read from and written to Java getShowOldCenterColor()Z and
		/// setShowOldCenterColor(Z)V.
		/// </summary>
		public virtual unsafe bool ShowOldCenterColor {
			[global::Android.Runtime.Register ("getShowOldCenterColor", "()Z", "GetGetShowOldCenterColorHandler")]
			get {
				const string __id = "getShowOldCenterColor.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setShowOldCenterColor", "(Z)V", "GetSetShowOldCenterColor_ZHandler")]
			set {
				const string __id = "setShowOldCenterColor.(Z)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getTouchAnywhereOnColorWheel;
#pragma warning disable 0169
		static Delegate GetGetTouchAnywhereOnColorWheelHandler ()
		{
			if (cb_getTouchAnywhereOnColorWheel == null)
				cb_getTouchAnywhereOnColorWheel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetTouchAnywhereOnColorWheel);
			return cb_getTouchAnywhereOnColorWheel;
		}

		/// <summary>
		/// Java-to-managed path for getTouchAnywhereOnColorWheel only; the matching write goes
		/// through SetTouchAnywhereOnColorWheelEnabled.
		/// </summary>
		static bool n_GetTouchAnywhereOnColorWheel (IntPtr jnienv, IntPtr native__this)
		{
			global::PelveLia.HoloColorPicker.ColorPicker __this = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TouchAnywhereOnColorWheel;
		}

#pragma warning restore 0169

		/// <summary>
		/// Getter only, because the Java setter has a different name
		/// (setTouchAnywhereOnColorWheelEnabled) and is exposed as a method instead of a property
		/// setter.
		/// </summary>
		public virtual unsafe bool TouchAnywhereOnColorWheel {
			[global::Android.Runtime.Register ("getTouchAnywhereOnColorWheel", "()Z", "GetGetTouchAnywhereOnColorWheelHandler")]
			get {
				const string __id = "getTouchAnywhereOnColorWheel.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_addOpacityBar_Lcom_pelvelia_holocolorpicker_OpacityBar_;
#pragma warning disable 0169
		static Delegate GetAddOpacityBar_Lcom_pelvelia_holocolorpicker_OpacityBar_Handler ()
		{
			if (cb_addOpacityBar_Lcom_pelvelia_holocolorpicker_OpacityBar_ == null)
				cb_addOpacityBar_Lcom_pelvelia_holocolorpicker_OpacityBar_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOpacityBar_Lcom_pelvelia_holocolorpicker_OpacityBar_);
			return cb_addOpacityBar_Lcom_pelvelia_holocolorpicker_OpacityBar_;
		}

		/// <summary>
		/// Java-to-managed path for addOpacityBar. It wraps the bar argument without taking
		/// ownership and calls the virtual AddOpacityBar, so a managed override handles it.
		/// </summary>
		static void n_AddOpacityBar_Lcom_pelvelia_holocolorpicker_OpacityBar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bar)
		{
			global::PelveLia.HoloColorPicker.ColorPicker __this = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::PelveLia.HoloColorPicker.OpacityBar bar = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.OpacityBar> (native_bar, JniHandleOwnership.DoNotTransfer);
			__this.AddOpacityBar (bar);
		}

#pragma warning restore 0169

		static Delegate cb_addSVBar_Lcom_pelvelia_holocolorpicker_SVBar_;
#pragma warning disable 0169
		static Delegate GetAddSVBar_Lcom_pelvelia_holocolorpicker_SVBar_Handler ()
		{
			if (cb_addSVBar_Lcom_pelvelia_holocolorpicker_SVBar_ == null)
				cb_addSVBar_Lcom_pelvelia_holocolorpicker_SVBar_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSVBar_Lcom_pelvelia_holocolorpicker_SVBar_);
			return cb_addSVBar_Lcom_pelvelia_holocolorpicker_SVBar_;
		}

		/// <summary>
		/// Same pattern for addSVBar, wrapping the argument as SVBar.
		/// </summary>
		static void n_AddSVBar_Lcom_pelvelia_holocolorpicker_SVBar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bar)
		{
			global::PelveLia.HoloColorPicker.ColorPicker __this = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::PelveLia.HoloColorPicker.SVBar bar = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.SVBar> (native_bar, JniHandleOwnership.DoNotTransfer);
			__this.AddSVBar (bar);
		}

#pragma warning restore 0169

		static Delegate cb_addSaturationBar_Lcom_pelvelia_holocolorpicker_SaturationBar_;
#pragma warning disable 0169
		static Delegate GetAddSaturationBar_Lcom_pelvelia_holocolorpicker_SaturationBar_Handler ()
		{
			if (cb_addSaturationBar_Lcom_pelvelia_holocolorpicker_SaturationBar_ == null)
				cb_addSaturationBar_Lcom_pelvelia_holocolorpicker_SaturationBar_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSaturationBar_Lcom_pelvelia_holocolorpicker_SaturationBar_);
			return cb_addSaturationBar_Lcom_pelvelia_holocolorpicker_SaturationBar_;
		}

		/// <summary>
		/// Same pattern for addSaturationBar, wrapping the argument as SaturationBar.
		/// </summary>
		static void n_AddSaturationBar_Lcom_pelvelia_holocolorpicker_SaturationBar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bar)
		{
			global::PelveLia.HoloColorPicker.ColorPicker __this = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::PelveLia.HoloColorPicker.SaturationBar bar = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.SaturationBar> (native_bar, JniHandleOwnership.DoNotTransfer);
			__this.AddSaturationBar (bar);
		}

#pragma warning restore 0169

		static Delegate cb_addValueBar_Lcom_pelvelia_holocolorpicker_ValueBar_;
#pragma warning disable 0169
		static Delegate GetAddValueBar_Lcom_pelvelia_holocolorpicker_ValueBar_Handler ()
		{
			if (cb_addValueBar_Lcom_pelvelia_holocolorpicker_ValueBar_ == null)
				cb_addValueBar_Lcom_pelvelia_holocolorpicker_ValueBar_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddValueBar_Lcom_pelvelia_holocolorpicker_ValueBar_);
			return cb_addValueBar_Lcom_pelvelia_holocolorpicker_ValueBar_;
		}

		/// <summary>
		/// Same pattern for addValueBar, wrapping the argument as ValueBar.
		/// </summary>
		static void n_AddValueBar_Lcom_pelvelia_holocolorpicker_ValueBar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bar)
		{
			global::PelveLia.HoloColorPicker.ColorPicker __this = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::PelveLia.HoloColorPicker.ValueBar bar = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ValueBar> (native_bar, JniHandleOwnership.DoNotTransfer);
			__this.AddValueBar (bar);
		}

#pragma warning restore 0169

		/// <summary>
		/// Hands the bar's Java object to Java addOpacityBar. What the picker does with it is
		/// decided on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("addOpacityBar", "(Lcom/pelvelia/holocolorpicker/OpacityBar;)V", "GetAddOpacityBar_Lcom_pelvelia_holocolorpicker_OpacityBar_Handler")]
		public virtual unsafe void AddOpacityBar (global::PelveLia.HoloColorPicker.OpacityBar bar)
		{
			const string __id = "addOpacityBar.(Lcom/pelvelia/holocolorpicker/OpacityBar;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null bar is sent as a null Java reference. A non-null bar is passed by its
				// existing handle, so Java receives the same object, not a new one.
				__args [0] = new JniArgumentValue ((bar == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bar).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Same forwarding as AddOpacityBar, to Java addSVBar.
		/// </summary>
		[global::Android.Runtime.Register ("addSVBar", "(Lcom/pelvelia/holocolorpicker/SVBar;)V", "GetAddSVBar_Lcom_pelvelia_holocolorpicker_SVBar_Handler")]
		public virtual unsafe void AddSVBar (global::PelveLia.HoloColorPicker.SVBar bar)
		{
			const string __id = "addSVBar.(Lcom/pelvelia/holocolorpicker/SVBar;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((bar == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bar).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Same forwarding as AddOpacityBar, to Java addSaturationBar.
		/// </summary>
		[global::Android.Runtime.Register ("addSaturationBar", "(Lcom/pelvelia/holocolorpicker/SaturationBar;)V", "GetAddSaturationBar_Lcom_pelvelia_holocolorpicker_SaturationBar_Handler")]
		public virtual unsafe void AddSaturationBar (global::PelveLia.HoloColorPicker.SaturationBar bar)
		{
			const string __id = "addSaturationBar.(Lcom/pelvelia/holocolorpicker/SaturationBar;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((bar == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bar).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Same forwarding as AddOpacityBar, to Java addValueBar.
		/// </summary>
		[global::Android.Runtime.Register ("addValueBar", "(Lcom/pelvelia/holocolorpicker/ValueBar;)V", "GetAddValueBar_Lcom_pelvelia_holocolorpicker_ValueBar_Handler")]
		public virtual unsafe void AddValueBar (global::PelveLia.HoloColorPicker.ValueBar bar)
		{
			const string __id = "addValueBar.(Lcom/pelvelia/holocolorpicker/ValueBar;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((bar == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bar).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_changeOpacityBarColor_I;
#pragma warning disable 0169
		static Delegate GetChangeOpacityBarColor_IHandler ()
		{
			if (cb_changeOpacityBarColor_I == null)
				cb_changeOpacityBarColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ChangeOpacityBarColor_I);
			return cb_changeOpacityBarColor_I;
		}

		/// <summary>
		/// Java-to-managed path for changeOpacityBarColor; it passes the int color to the peer's
		/// virtual method.
		/// </summary>
		static void n_ChangeOpacityBarColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::PelveLia.HoloColorPicker.ColorPicker __this = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ChangeOpacityBarColor (color);
		}

#pragma warning restore 0169

		static Delegate cb_changeSaturationBarColor_I;
#pragma warning disable 0169
		static Delegate GetChangeSaturationBarColor_IHandler ()
		{
			if (cb_changeSaturationBarColor_I == null)
				cb_changeSaturationBarColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ChangeSaturationBarColor_I);
			return cb_changeSaturationBarColor_I;
		}

		static void n_ChangeSaturationBarColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::PelveLia.HoloColorPicker.ColorPicker __this = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ChangeSaturationBarColor (color);
		}

#pragma warning restore 0169

		static Delegate cb_changeValueBarColor_I;
#pragma warning disable 0169
		static Delegate GetChangeValueBarColor_IHandler ()
		{
			if (cb_changeValueBarColor_I == null)
				cb_changeValueBarColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ChangeValueBarColor_I);
			return cb_changeValueBarColor_I;
		}

		static void n_ChangeValueBarColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::PelveLia.HoloColorPicker.ColorPicker __this = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ChangeValueBarColor (color);
		}

#pragma warning restore 0169

		/// <summary>
		/// Sends the int color to Java changeOpacityBarColor(I)V. The ChangeSaturationBarColor and
		/// ChangeValueBarColor methods below follow the same one-int pattern.
		/// </summary>
		[global::Android.Runtime.Register ("changeOpacityBarColor", "(I)V", "GetChangeOpacityBarColor_IHandler")]
		public virtual unsafe void ChangeOpacityBarColor (int color)
		{
			const string __id = "changeOpacityBarColor.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("changeSaturationBarColor", "(I)V", "GetChangeSaturationBarColor_IHandler")]
		public virtual unsafe void ChangeSaturationBarColor (int color)
		{
			const string __id = "changeSaturationBarColor.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("changeValueBarColor", "(I)V", "GetChangeValueBarColor_IHandler")]
		public virtual unsafe void ChangeValueBarColor (int color)
		{
			const string __id = "changeValueBarColor.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setNewCenterColor_I;
#pragma warning disable 0169
		static Delegate GetSetNewCenterColor_IHandler ()
		{
			if (cb_setNewCenterColor_I == null)
				cb_setNewCenterColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetNewCenterColor_I);
			return cb_setNewCenterColor_I;
		}

		/// <summary>
		/// Java-to-managed path for setNewCenterColor; it forwards the int color to the peer.
		/// </summary>
		static void n_SetNewCenterColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::PelveLia.HoloColorPicker.ColorPicker __this = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetNewCenterColor (color);
		}

#pragma warning restore 0169

		/// <summary>
		/// Forwards the int color to Java setNewCenterColor(I)V. It is a method rather than a
		/// property because no matching getter is registered.
		/// </summary>
		[global::Android.Runtime.Register ("setNewCenterColor", "(I)V", "GetSetNewCenterColor_IHandler")]
		public virtual unsafe void SetNewCenterColor (int color)
		{
			const string __id = "setNewCenterColor.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setTouchAnywhereOnColorWheelEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetTouchAnywhereOnColorWheelEnabled_ZHandler ()
		{
			if (cb_setTouchAnywhereOnColorWheelEnabled_Z == null)
				cb_setTouchAnywhereOnColorWheelEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTouchAnywhereOnColorWheelEnabled_Z);
			return cb_setTouchAnywhereOnColorWheelEnabled_Z;
		}

		/// <summary>
		/// Java-to-managed path for setTouchAnywhereOnColorWheelEnabled; it passes the boolean to
		/// the peer's virtual method.
		/// </summary>
		static void n_SetTouchAnywhereOnColorWheelEnabled_Z (IntPtr jnienv, IntPtr native__this, bool TouchAnywhereOnColorWheelEnabled)
		{
			global::PelveLia.HoloColorPicker.ColorPicker __this = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTouchAnywhereOnColorWheelEnabled (TouchAnywhereOnColorWheelEnabled);
		}

#pragma warning restore 0169

		/// <summary>
		/// Writes the flag that TouchAnywhereOnColorWheel reads back, through Java
		/// setTouchAnywhereOnColorWheelEnabled(Z)V.
		/// </summary>
		[global::Android.Runtime.Register ("setTouchAnywhereOnColorWheelEnabled", "(Z)V", "GetSetTouchAnywhereOnColorWheelEnabled_ZHandler")]
		public virtual unsafe void SetTouchAnywhereOnColorWheelEnabled (bool TouchAnywhereOnColorWheelEnabled)
		{
			const string __id = "setTouchAnywhereOnColorWheelEnabled.(Z)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (TouchAnywhereOnColorWheelEnabled);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Wraps a Java object that implements OnColorChangedListener but has no managed peer, so
		/// C# code can call it through IOnColorChangedListener.
		/// </summary>
		[Register ("com/pelvelia/holocolorpicker/ColorPicker$OnColorChangedListener", DoNotGenerateAcw=true)]
		internal class IOnColorChangedListenerInvoker : global::Java.Lang.Object, IOnColorChangedListener {

			/// <summary>
			/// Lookup table for the Java interface type. It is used by Validate to check that an
			/// incoming handle really implements the interface.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/pelvelia/holocolorpicker/ColorPicker$OnColorChangedListener", typeof (IOnColorChangedListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object, not the
			/// interface. It serves as ThresholdClass and as the class for method ID lookup, and
			/// Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Static helper that wraps a handle as IOnColorChangedListener, reusing an existing
			/// peer if there is one.
			/// </summary>
			public static new global::PelveLia.HoloColorPicker.ColorPicker.IOnColorChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker.IOnColorChangedListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor argument, so a handle of the wrong type is rejected
			/// before any wrapper state is set up. The exception message includes the actual Java
			/// class name.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.pelvelia.holocolorpicker.ColorPicker.OnColorChangedListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference first and zeroes it, so a second Dispose call
			/// does not delete it again, then lets the base release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Turns the object's class into a global reference and deletes the local one at once.
			/// The global reference stays valid for the wrapper's lifetime, while a local one would
			/// not outlive the current JNI frame.
			/// </summary>
			public IOnColorChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onColorChanged_I;
#pragma warning disable 0169
			static Delegate GetOnColorChanged_IHandler ()
			{
				if (cb_onColorChanged_I == null)
					cb_onColorChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnColorChanged_I);
				return cb_onColorChanged_I;
			}

			/// <summary>
			/// Java-to-managed path used when a managed class implements IOnColorChangedListener
			/// and Java calls onColorChanged on it; it dispatches to that object's OnColorChanged.
			/// </summary>
			static void n_OnColorChanged_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				global::PelveLia.HoloColorPicker.ColorPicker.IOnColorChangedListener __this = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker.IOnColorChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnColorChanged (color);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onColorChanged(I)V. It is looked up on first use and cached per
			/// instance, because it comes from that instance's concrete class.
			/// </summary>
			IntPtr id_onColorChanged_I;
			public unsafe void OnColorChanged (int color)
			{
				if (id_onColorChanged_I == IntPtr.Zero)
					id_onColorChanged_I = JNIEnv.GetMethodID (class_ref, "onColorChanged", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (color);
				// A virtual JNI call, so the Java object's own onColorChanged implementation runs
				// with the int color.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onColorChanged_I, __args);
			}

		}
		
		#region event arguments
		/// <summary>
		/// Immutable payload for ColorChanged; Color returns the int exactly as Java passed it to
		/// onColorChanged.
		/// </summary>
		public class ColorChangedEventArgs : EventArgs
		{
			int color;
			public ColorChangedEventArgs(int color)
			{
				this.color = color;
			}

			public int Color
			{
				get { return color; }
			}
		}
		#endregion
		#region event argument marshaller
		/// <summary>
		/// A Java-visible listener object that forwards onColorChanged callbacks into the C#
		/// Handler. The Register name is the Java class the runtime instantiates for it.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/pelvelia/holocolorpicker/ColorPicker_OnColorChangedListenerImplementor")]
		internal sealed class IOnColorChangedListenerImplementor : global::Java.Lang.Object, IOnColorChangedListener {
		
			object sender;

			/// <summary>
			/// Creates the Java object of the registered class with its no-argument constructor.
			/// The base takes ownership of the local reference, and FinishCreateInstance then runs
			/// that constructor.
			/// </summary>
			public IOnColorChangedListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pelvelia/holocolorpicker/ColorPicker_OnColorChangedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}
			
			/// <summary>
			/// Combined delegate of all ColorChanged subscribers; the event's add and remove
			/// accessors change it through EventHelper.
			/// </summary>
			public EventHandler<global::PelveLia.HoloColorPicker.ColorPicker.ColorChangedEventArgs> Handler;
			public void OnColorChanged (int color)
			{
				// Copying Handler into a local first means a subscriber removed between the null
				// check and the call cannot cause a null invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::PelveLia.HoloColorPicker.ColorPicker.ColorChangedEventArgs (color));
			}
			
			/// <summary>
			/// Used by the event remove accessor to decide when the Java listener should be
			/// cleared; it returns true once the last handler is removed.
			/// </summary>
			internal static bool __IsEmpty (IOnColorChangedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		#endregion
		
		/// <summary>
		/// C# face of the Java OnColorChangedListener interface. The third Register argument names
		/// the Invoker that the runtime uses to wrap Java-only implementations.
		/// </summary>
		[Register ("com/pelvelia/holocolorpicker/ColorPicker$OnColorChangedListener", "", "PelveLia.HoloColorPicker.ColorPicker/IOnColorChangedListenerInvoker")]
		public interface IOnColorChangedListener : IJavaObject, IDisposable
		{

			/// <summary>
			/// The connector string points the runtime at GetOnColorChanged_IHandler in the Invoker
			/// type, in the named assembly, when a managed class implements this method for Java to
			/// call.
			/// </summary>
			[Register ("onColorChanged", "(I)V", "GetOnColorChanged_IHandler:PelveLia.HoloColorPicker.ColorPicker/IOnColorChangedListenerInvoker, PelveLia.HoloColorPicker")]
			void OnColorChanged (int color);
			
		}
		
		#region event arguments
		/// <summary>
		/// Immutable payload for ColorSelected, carrying the int Java passed to onColorSelected.
		/// </summary>
		public class ColorSelectedEventArgs : EventArgs
		{
			int color;
			public ColorSelectedEventArgs(int color)
			{
				this.color = color;
			}

			public int Color
			{
				get { return color; }
			}
		}
		#endregion
		#region event argument marshaller
		/// <summary>
		/// Counterpart of the changed-listener Implementor for onColorSelected. It creates its
		/// registered Java class with the no-argument constructor and raises ColorSelected with the
		/// picker as sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/pelvelia/holocolorpicker/ColorPicker_OnColorSelectedListenerImplementor")]
		internal sealed class IOnColorSelectedListenerImplementor : global::Java.Lang.Object, IOnColorSelectedListener {
	
			object sender;

			public IOnColorSelectedListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pelvelia/holocolorpicker/ColorPicker_OnColorSelectedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}
			
			public EventHandler<global::PelveLia.HoloColorPicker.ColorPicker.ColorSelectedEventArgs> Handler;
			public void OnColorSelected (int color)
			{
				// Same local copy before the null check as in the changed-listener Implementor.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::PelveLia.HoloColorPicker.ColorPicker.ColorSelectedEventArgs (color));
			}
			
			/// <summary>
			/// Reports no remaining ColorSelected handlers, so RemoveEventHandler can clear the
			/// Java listener.
			/// </summary>
			internal static bool __IsEmpty (IOnColorSelectedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		#endregion
		
		/// <summary>
		/// Wraps a Java OnColorSelectedListener that has no managed peer, in the same way as
		/// IOnColorChangedListenerInvoker.
		/// </summary>
		[Register ("com/pelvelia/holocolorpicker/ColorPicker$OnColorSelectedListener", DoNotGenerateAcw=true)]
		internal class IOnColorSelectedListenerInvoker : global::Java.Lang.Object, IOnColorSelectedListener {
		
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/pelvelia/holocolorpicker/ColorPicker$OnColorSelectedListener", typeof (IOnColorSelectedListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static new global::PelveLia.HoloColorPicker.ColorPicker.IOnColorSelectedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker.IOnColorSelectedListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles that are not instances of the Java OnColorSelectedListener interface
			/// by throwing InvalidCastException.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.pelvelia.holocolorpicker.ColorPicker.OnColorSelectedListener"));
				return handle;
			}

			/// <summary>
			/// Deletes and zeroes the class global reference before the base disposal, so repeated
			/// disposal does not delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Keeps a global reference to the wrapped object's concrete class for method lookup
			/// and as ThresholdClass, and drops the temporary local reference.
			/// </summary>
			public IOnColorSelectedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onColorSelected_I;
#pragma warning disable 0169
			static Delegate GetOnColorSelected_IHandler ()
			{
				if (cb_onColorSelected_I == null)
					cb_onColorSelected_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnColorSelected_I);
				return cb_onColorSelected_I;
			}

			/// <summary>
			/// Dispatches Java onColorSelected calls to a managed implementation of
			/// IOnColorSelectedListener.
			/// </summary>
			static void n_OnColorSelected_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				global::PelveLia.HoloColorPicker.ColorPicker.IOnColorSelectedListener __this = global::Java.Lang.Object.GetObject<global::PelveLia.HoloColorPicker.ColorPicker.IOnColorSelectedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnColorSelected (color);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onColorSelected(I)V, resolved on first call against class_ref and then
			/// reused.
			/// </summary>
			IntPtr id_onColorSelected_I;
			public unsafe void OnColorSelected (int color)
			{
				if (id_onColorSelected_I == IntPtr.Zero)
					id_onColorSelected_I = JNIEnv.GetMethodID (class_ref, "onColorSelected", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (color);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onColorSelected_I, __args);
			}

		}
		
		/// <summary>
		/// C# face of the Java OnColorSelectedListener interface; Java-only implementations are
		/// wrapped with IOnColorSelectedListenerInvoker, as named here.
		/// </summary>
		[Register ("com/pelvelia/holocolorpicker/ColorPicker$OnColorSelectedListener", "", "PelveLia.HoloColorPicker.ColorPicker/IOnColorSelectedListenerInvoker")]
		public interface IOnColorSelectedListener : IJavaObject, IDisposable
		{

			[Register ("onColorSelected", "(I)V", "GetOnColorSelected_IHandler:PelveLia.HoloColorPicker.ColorPicker/IOnColorSelectedListenerInvoker, PelveLia.HoloColorPicker")]
			void OnColorSelected (int color);
			
		}
	}
}
