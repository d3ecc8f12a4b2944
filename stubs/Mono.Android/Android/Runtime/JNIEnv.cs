// Stand-in for the Android runtime's JNIEnv: each call does its work in the stand-in's Java VM
// (Host/JavaVM.cs).
using System;
using Android.Host;

namespace Android.Runtime {

	public static class JNIEnv {

		/// <summary>
		/// Allocates an object of the named Java class and returns a local reference to it; its
		/// constructor runs in FinishCreateInstance.
		/// </summary>
		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue[] constructorParameters)
		{
			return JavaVM.NewRef (JavaVM.FindClass (jniClassName).New ());
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, string signature, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				JavaVM.Construct (JavaVM.Deref (instance), signature, JavaVM.Arguments (signature, (long*) p));
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			return JavaVM.Deref (obj).Class.Is ((JavaClass) JavaVM.Deref (clazz));
		}

		public static IntPtr GetObjectClass (IntPtr obj)
		{
			return JavaVM.NewRef (JavaVM.Deref (obj).Class);
		}

		public static string GetClassNameFromInstance (IntPtr obj)
		{
			return JavaVM.Deref (obj).Class.Name.Replace ('/', '.');
		}

		public static IntPtr NewGlobalRef (IntPtr obj)
		{
			return JavaVM.NewRef (JavaVM.Deref (obj));
		}

		public static void DeleteLocalRef (IntPtr obj)
		{
			JavaVM.DeleteRef (obj);
		}

		public static void DeleteGlobalRef (IntPtr obj)
		{
			JavaVM.DeleteRef (obj);
		}

		/// <summary>
		/// A new local reference to the value's Java object, for Java to own; zero for null.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : NewGlobalRef (value.Handle);
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return JavaVM.MethodId ((JavaClass) JavaVM.Deref (kls), name + "." + signature);
		}

		/// <summary>
		/// A virtual call: the method is looked up again on the object's own class.
		/// </summary>
		public static unsafe void CallVoidMethod (IntPtr obj, IntPtr jmethod, JValue* parms)
		{
			var key = JavaVM.MethodKey (jmethod);
			JavaVM.CallVirtual (JavaVM.Deref (obj), key, JavaVM.Arguments (key, (long*) parms));
		}
	}
}
