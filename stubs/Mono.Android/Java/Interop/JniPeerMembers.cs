// Stand-in for Java.Interop's member tables: a bound class's Java class, and its Java methods
// found by "name.signature" in the stand-in's Java VM (Host/JavaVM.cs).
using System;
using Android.Host;

namespace Java.Interop {

	public class JniPeerMembers {

		readonly string jniPeerTypeName;
		JniType jniPeerType;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			this.jniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
		}

		public JniType JniPeerType {
			get { return jniPeerType ??= new JniType (JavaVM.FindClass (jniPeerTypeName)); }
		}

		public Type ManagedPeerType { get; }

		public JniInstanceMethods InstanceMethods { get; }
	}

	public sealed class JniType {

		internal readonly JavaClass Class;

		internal JniType (JavaClass klass)
		{
			Class = klass;
			PeerReference = new JniObjectReference (JavaVM.NewRef (klass));
		}

		public JniObjectReference PeerReference { get; }
	}

	public unsafe sealed class JniInstanceMethods {

		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		/// <summary>
		/// Allocates the Java object: of the bound class, or of the Java callable wrapper made for
		/// a managed subclass.
		/// </summary>
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			return new JniObjectReference (JavaVM.NewRef (JavaVM.ClassOf (declaringType).New ()));
		}

		public void FinishCreateInstance (string constructorSignature, global::Java.Lang.Object self, JniArgumentValue* parameters)
		{
			JavaVM.Construct (JavaVM.Deref (self.Handle), constructorSignature, JavaVM.Arguments (constructorSignature, (long*) parameters));
		}

		public int InvokeVirtualInt32Method (string encodedMember, global::Java.Lang.Object self, JniArgumentValue* parameters)
		{
			return (int) Invoke (encodedMember, self, parameters);
		}

		public bool InvokeVirtualBooleanMethod (string encodedMember, global::Java.Lang.Object self, JniArgumentValue* parameters)
		{
			return (bool) Invoke (encodedMember, self, parameters);
		}

		public void InvokeVirtualVoidMethod (string encodedMember, global::Java.Lang.Object self, JniArgumentValue* parameters)
		{
			Invoke (encodedMember, self, parameters);
		}

		/// <summary>
		/// Returns a local reference for the caller to own.
		/// </summary>
		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, global::Java.Lang.Object self, JniArgumentValue* parameters)
		{
			return new JniObjectReference (JavaVM.NewRef ((JavaObject) Invoke (encodedMember, self, parameters)));
		}

		/// <summary>
		/// Virtual on an instance of the declaring type itself; on a managed subclass the declaring
		/// Java class's own method is called, so that base.Member () in an override does not come
		/// back to the override.
		/// </summary>
		object Invoke (string encodedMember, global::Java.Lang.Object self, JniArgumentValue* parameters)
		{
			var obj = JavaVM.Deref (self.Handle);
			var klass = self.GetType () == members.ManagedPeerType ? obj.Class : members.JniPeerType.Class;
			return JavaVM.Call (obj, klass, encodedMember, JavaVM.Arguments (encodedMember, (long*) parameters));
		}
	}

	public readonly struct JniObjectReference {

		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	/// <summary>
	/// One JNI argument; the stand-in's VM reads it as the type that the method's signature gives.
	/// </summary>
	public struct JniArgumentValue {
		internal readonly long value;

		public JniArgumentValue (IntPtr value)
		{
			this.value = (long) value;
		}

		public JniArgumentValue (int value)
		{
			this.value = value;
		}

		public JniArgumentValue (bool value)
		{
			this.value = value ? 1 : 0;
		}
	}
}
