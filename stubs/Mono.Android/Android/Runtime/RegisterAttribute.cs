// Stand-in for the Android runtime: names the Java class or member that a managed type or member
// stands for, and the connector that reaches a managed override from Java.
using System;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false, Inherited = false)]
	public sealed class RegisterAttribute : Attribute {

		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }

		public string Signature { get; }

		/// <summary>
		/// On a member: "GetXHandler" or "GetXHandler:Type, Assembly", the static method that
		/// returns the n_ callback. On an interface: the invoker type.
		/// </summary>
		public string Connector { get; }

		/// <summary>
		/// True for a bound class: the Java class exists already and no wrapper is made for it.
		/// </summary>
		public bool DoNotGenerateAcw { get; set; }
	}
}
