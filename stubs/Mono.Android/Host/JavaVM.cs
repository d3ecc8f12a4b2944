// Stand-in for the Android host's Java VM: a small one, in process. Java objects live behind
// references (handles); classes are found by JNI name, methods by name and exact JNI signature
// ("getColor.()I"). A managed class that is not bound gets a Java callable wrapper: a Java class
// whose methods reach the managed members through their Register connectors and n_ callbacks.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Android.Host {

	/// <summary>
	/// A Java method: it takes and returns int, bool, float, or a JavaObject (null for a null
	/// reference); what a void method returns is not used.
	/// </summary>
	delegate object JavaMethod (JavaObject self, object[] args);

	class JavaObject {
		public readonly JavaClass Class;
		public global::Java.Lang.Object Peer;

		public JavaObject (JavaClass klass)
		{
			Class = klass;
		}
	}

	/// <summary>
	/// A Java class or interface, itself a Java object that references can point at.
	/// </summary>
	sealed class JavaClass : JavaObject {
		public readonly string Name;
		public readonly JavaClass Super;
		public readonly JavaClass[] Interfaces;
		public readonly Dictionary<string, JavaMethod> Methods = new Dictionary<string, JavaMethod> ();
		public Func<JavaClass, JavaObject> Allocate;

		public JavaClass (string name, JavaClass super, params JavaClass[] interfaces) : base (null)
		{
			Name = name;
			Super = super;
			Interfaces = interfaces;
		}

		public JavaMethod Find (string key)
		{
			for (var c = this; c != null; c = c.Super)
				if (c.Methods.TryGetValue (key, out var method))
					return method;
			return null;
		}

		public bool Is (JavaClass other)
		{
			return this == other || (Super != null && Super.Is (other)) || Interfaces.Any (i => i.Is (other));
		}

		public JavaObject New ()
		{
			for (var c = this; c != null; c = c.Super)
				if (c.Allocate != null)
					return c.Allocate (this);
			throw new InvalidOperationException ("java.lang.InstantiationException: " + Name);
		}
	}

	static class JavaVM {

		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, JavaObject> refs = new Dictionary<IntPtr, JavaObject> ();
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static readonly Dictionary<Type, JavaClass> wrappers = new Dictionary<Type, JavaClass> ();
		static readonly List<string> methodIds = new List<string> ();
		static long lastRef;

		static JavaVM ()
		{
			var obj = Define (new JavaClass ("java/lang/Object", null) { Allocate = k => new JavaObject (k) });
			obj.Methods ["<init>.()V"] = (self, args) => null;
			Define (new JavaClass ("android/content/Context", obj));
			var view = Define (new JavaClass ("android/view/View", obj));
			view.Methods ["onTouchEvent.(IFF)Z"] = (self, args) => false;
			HoloColorPicker.Define (view);
		}

		public static JavaClass Define (JavaClass klass)
		{
			lock (gate)
				classes.Add (klass.Name, klass);
			return klass;
		}

		public static IntPtr NewRef (JavaObject obj)
		{
			if (obj == null)
				return IntPtr.Zero;
			lock (gate) {
				var handle = new IntPtr (++lastRef);
				refs.Add (handle, obj);
				return handle;
			}
		}

		public static JavaObject Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				if (refs.TryGetValue (handle, out var obj))
					return obj;
			throw new ArgumentException ($"0x{handle:x} is not a live JNI reference");
		}

		public static void DeleteRef (IntPtr handle)
		{
			lock (gate)
				refs.Remove (handle);
		}

		public static JavaClass FindClass (string name)
		{
			lock (gate)
				if (classes.TryGetValue (name, out var klass))
					return klass;
			// A Java callable wrapper's class is made the first time it is asked for.
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ().Where (a => a.GetReferencedAssemblies ().Any (r => r.Name == "Mono.Android")))
				foreach (var type in assembly.GetTypes ())
					if (!type.IsInterface && type.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r && r.Name == name && !r.DoNotGenerateAcw)
						return ClassOf (type);
			throw new TypeLoadException ("java.lang.NoClassDefFoundError: " + name);
		}

		/// <summary>
		/// The Java class that an object made from managed code as a type gets: the bound class, or
		/// the Java callable wrapper made for the managed class, with a Java method for each
		/// member of its Java interfaces and each override of a bound member.
		/// </summary>
		public static JavaClass ClassOf (Type type)
		{
			var register = type.GetCustomAttribute<RegisterAttribute> (false);
			if (register != null && register.DoNotGenerateAcw)
				return FindClass (register.Name);
			lock (gate)
				if (wrappers.TryGetValue (type, out var known))
					return known;
			var interfaces = type.GetInterfaces ().Where (i => i.IsDefined (typeof (RegisterAttribute), false)).ToArray ();
			var name = register?.Name ?? "acw/" + type.FullName.Replace ('.', '/').Replace ('+', '_');
			var klass = new JavaClass (name, ClassOf (type.BaseType), interfaces.Select (i => FindClass (i.GetCustomAttribute<RegisterAttribute> (false).Name)).ToArray ());
			foreach (var method in interfaces.SelectMany (i => i.GetMethods ()))
				Connect (klass, method);
			for (var t = type; t.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw != true; t = t.BaseType)
				foreach (var method in t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					Connect (klass, method.GetBaseDefinition ());
			lock (gate) {
				wrappers [type] = klass;
				classes [name] = klass;
			}
			return klass;
		}

		/// <summary>
		/// Gives the wrapper class a Java method for a registered member: its connector returns the
		/// n_ callback, which is called as Java calls a native method, with a JNIEnv pointer (none
		/// in this VM), a reference to the object and the arguments, objects as references.
		/// </summary>
		static void Connect (JavaClass klass, MethodInfo member)
		{
			var register = member.GetCustomAttribute<RegisterAttribute> (false);
			if (string.IsNullOrEmpty (register?.Connector))
				return;
			var connector = register.Connector.Split (new [] { ':' }, 2);
			var owner = connector.Length == 1 ? member.DeclaringType : Type.GetType (connector [1].Replace ('/', '+'), true);
			var callback = (Delegate) owner.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
			klass.Methods [register.Name + "." + register.Signature] = (self, args) => {
				var jargs = new object [args.Length + 2];
				jargs [0] = IntPtr.Zero;
				jargs [1] = NewRef (self);
				for (int i = 0; i < args.Length; i++)
					jargs [i + 2] = args [i] == null || args [i] is JavaObject ? NewRef ((JavaObject) args [i]) : args [i];
				try {
					var result = callback.DynamicInvoke (jargs);
					if (!(result is IntPtr returned))
						return result;
					// The callback hands its local reference over to Java.
					var obj = Deref (returned);
					DeleteRef (returned);
					return obj;
				} catch (TargetInvocationException e) {
					ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
					throw;
				} finally {
					foreach (var arg in jargs.Skip (1))
						if (arg is IntPtr local)
							DeleteRef (local);
				}
			};
		}

		public static IntPtr MethodId (JavaClass klass, string key)
		{
			if (klass.Find (key) == null)
				throw NoSuchMethod (klass, key);
			lock (gate) {
				if (!methodIds.Contains (key))
					methodIds.Add (key);
				return new IntPtr (methodIds.IndexOf (key) + 1);
			}
		}

		public static string MethodKey (IntPtr methodId)
		{
			lock (gate)
				return methodIds [(int) methodId - 1];
		}

		/// <summary>
		/// Calls the method as klass has it: klass is the object's own class for a virtual call,
		/// the declaring class for a non-virtual one.
		/// </summary>
		public static object Call (JavaObject self, JavaClass klass, string key, object[] args)
		{
			if (self == null)
				throw new NullReferenceException ("java.lang.NullPointerException: calling " + key);
			var method = klass.Find (key) ?? throw NoSuchMethod (klass, key);
			return method (self, args);
		}

		public static object CallVirtual (JavaObject self, string key, params object[] args)
		{
			return Call (self, self?.Class, key, args);
		}

		public static void Construct (JavaObject self, string signature, object[] args)
		{
			Call (self, self.Class, "<init>." + signature, args);
		}

		/// <summary>
		/// Reads the JNI argument values as the parameter types of the signature give them.
		/// </summary>
		public static unsafe object[] Arguments (string signature, long* values)
		{
			var args = new List<object> ();
			for (int i = signature.IndexOf ('(') + 1; signature [i] != ')'; i++) {
				long value = values [args.Count];
				switch (signature [i]) {
				case 'Z':
					args.Add (value != 0);
					break;
				case 'L':
					args.Add (Deref (new IntPtr (value)));
					i = signature.IndexOf (';', i);
					break;
				default:
					args.Add ((int) value);
					break;
				}
			}
			return args.ToArray ();
		}

		static MissingMethodException NoSuchMethod (JavaClass klass, string key)
		{
			return new MissingMethodException ($"java.lang.NoSuchMethodError: no method {key} in {klass.Name}");
		}
	}
}
