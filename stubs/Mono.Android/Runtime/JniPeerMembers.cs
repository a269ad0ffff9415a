// Stand-in for Java.Interop's peer-member tables: constructors, methods and fields of a Java class,
// found by name and JNI signature on the in-process Java VM (JavaVM.cs).
using System;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
	public interface IJavaPeerable
	{
		JniPeerMembers JniPeerMembers { get; }
		JniObjectReference PeerReference { get; }
	}

	public struct JniObjectReference
	{
		public IntPtr Handle { get; }
		/// <summary>
		/// Java.Interop's JniObjectReference also records the kind of reference (local, global or
		/// weak global) next to the handle; this stub keeps only the handle.
		/// </summary>
		public JniObjectReference (IntPtr handle) { Handle = handle; }
	}

	/// <summary>One JNI argument: a primitive or an object handle.</summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] long j;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] IntPtr l;

		public JniArgumentValue (bool value) : this () { j = value ? 1 : 0; }
		public JniArgumentValue (sbyte value) : this () { j = value; }
		public JniArgumentValue (char value) : this () { j = value; }
		public JniArgumentValue (short value) : this () { j = value; }
		public JniArgumentValue (int value) : this () { j = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (float value) : this () { f = value; }
		public JniArgumentValue (double value) : this () { d = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (JniObjectReference value) : this () { l = value.Handle; }

		internal object As (string descriptor)
		{
			switch (descriptor [0]) {
				case 'Z': return j != 0;
				case 'B': return (sbyte) j;
				case 'C': return (char) j;
				case 'S': return (short) j;
				case 'I': return (int) j;
				case 'J': return j;
				case 'F': return f;
				case 'D': return d;
				default: return l;
			}
		}
	}

	public class JniType
	{
		readonly string name;
		Type type;
		/// <summary>
		/// Java.Interop's JniType looks the Java class up on the VM in its constructor; this stub
		/// only stores the name, and the lookup waits for the first read of Type.
		/// </summary>
		public JniType (string name) { this.name = name; }
		/// <summary>The .NET class that plays this Java class, found on first use.</summary>
		public Type Type => type ??= JavaVM.FindClass (name);
		public JniObjectReference PeerReference => new JniObjectReference (JavaVM.ToHandle (Type));
	}

	public class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
			JavaVM.AddBindingAssembly (managedPeerType.Assembly);
		}

		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		public sealed unsafe class JniInstanceMethods
		{
			readonly JniPeerMembers members;
			internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

			/// <summary>
			/// In Java.Interop, StartCreateInstance may only allocate the object and leave its Java
			/// constructor to FinishCreateInstance; this stub builds the object in full here and
			/// returns a handle to it, so FinishCreateInstance has nothing left to do.
			/// </summary>
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
				=> new JniObjectReference (JavaVM.ToHandle (JavaVM.Construct (declaringType, members, constructorSignature, parameters)));

			/// <summary>The Java constructor already ran in StartCreateInstance.</summary>
			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }

			object Call (string m, IJavaPeerable self, JniArgumentValue* p, JavaVM.Dispatch how) => JavaVM.Invoke (members, m, self, p, how);
			static JniObjectReference Ref (object o) => new JniObjectReference (JavaVM.ToHandle (o));

			public void InvokeVirtualVoidMethod (string m, IJavaPeerable self, JniArgumentValue* p) => Call (m, self, p, JavaVM.Dispatch.Virtual);
			public bool InvokeVirtualBooleanMethod (string m, IJavaPeerable self, JniArgumentValue* p) => (bool) Call (m, self, p, JavaVM.Dispatch.Virtual);
			public int InvokeVirtualInt32Method (string m, IJavaPeerable self, JniArgumentValue* p) => (int) Call (m, self, p, JavaVM.Dispatch.Virtual);
			public long InvokeVirtualInt64Method (string m, IJavaPeerable self, JniArgumentValue* p) => (long) Call (m, self, p, JavaVM.Dispatch.Virtual);
			public JniObjectReference InvokeVirtualObjectMethod (string m, IJavaPeerable self, JniArgumentValue* p) => Ref (Call (m, self, p, JavaVM.Dispatch.Virtual));
			public int InvokeNonvirtualInt32Method (string m, IJavaPeerable self, JniArgumentValue* p) => (int) Call (m, self, p, JavaVM.Dispatch.Nonvirtual);
			public JniObjectReference InvokeNonvirtualObjectMethod (string m, IJavaPeerable self, JniArgumentValue* p) => Ref (Call (m, self, p, JavaVM.Dispatch.Nonvirtual));
			public void InvokeAbstractVoidMethod (string m, IJavaPeerable self, JniArgumentValue* p) => Call (m, self, p, JavaVM.Dispatch.Abstract);
			public int InvokeAbstractInt32Method (string m, IJavaPeerable self, JniArgumentValue* p) => (int) Call (m, self, p, JavaVM.Dispatch.Abstract);
			public JniObjectReference InvokeAbstractObjectMethod (string m, IJavaPeerable self, JniArgumentValue* p) => Ref (Call (m, self, p, JavaVM.Dispatch.Abstract));
		}

		public sealed unsafe class JniStaticMethods
		{
			readonly JniPeerMembers members;
			internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

			object Call (string m, JniArgumentValue* p) => JavaVM.Invoke (members, m, null, p, JavaVM.Dispatch.Virtual);

			public void InvokeVoidMethod (string m, JniArgumentValue* p) => Call (m, p);
			public bool InvokeBooleanMethod (string m, JniArgumentValue* p) => (bool) Call (m, p);
			public int InvokeInt32Method (string m, JniArgumentValue* p) => (int) Call (m, p);
			public JniObjectReference InvokeObjectMethod (string m, JniArgumentValue* p) => new JniObjectReference (JavaVM.ToHandle (Call (m, p)));
		}

		public sealed class JniInstanceFields
		{
			readonly JniPeerMembers members;
			internal JniInstanceFields (JniPeerMembers members) { this.members = members; }

			object Target (IJavaPeerable self) => JavaVM.Resolve (self.PeerReference.Handle);
			object Get (string f, IJavaPeerable self) { var t = Target (self); return JavaVM.GetField (t.GetType (), t, f); }
			void Set (string f, IJavaPeerable self, object v) { var t = Target (self); JavaVM.SetField (t.GetType (), t, f, v); }

			public JniObjectReference GetObjectValue (string f, IJavaPeerable self) => new JniObjectReference (JavaVM.ToHandle (Get (f, self)));
			public bool GetBooleanValue (string f, IJavaPeerable self) => (bool) Get (f, self);
			public int GetInt32Value (string f, IJavaPeerable self) => (int) Get (f, self);
			public long GetInt64Value (string f, IJavaPeerable self) => (long) Get (f, self);
			public void SetValue (string f, IJavaPeerable self, JniObjectReference value) => Set (f, self, value.Handle);
			public void SetValue (string f, IJavaPeerable self, bool value) => Set (f, self, value);
			public void SetValue (string f, IJavaPeerable self, int value) => Set (f, self, value);
			public void SetValue (string f, IJavaPeerable self, long value) => Set (f, self, value);
			public void SetValue (string f, IJavaPeerable self, double value) => Set (f, self, value);
		}

		public sealed class JniStaticFields
		{
			readonly JniPeerMembers members;
			internal JniStaticFields (JniPeerMembers members) { this.members = members; }

			Type Class => members.JniPeerType.Type;

			public JniObjectReference GetObjectValue (string f) => new JniObjectReference (JavaVM.ToHandle (JavaVM.GetField (Class, null, f)));
			public bool GetBooleanValue (string f) => (bool) JavaVM.GetField (Class, null, f);
			public void SetValue (string f, JniObjectReference value) => JavaVM.SetField (Class, null, f, value.Handle);
			public void SetValue (string f, bool value) => JavaVM.SetField (Class, null, f, value);
		}
	}

	/// <summary>The Java library that a binding assembly embeds (here an assembly of Java classes, by name).</summary>
	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class JavaLibraryReferenceAttribute : Attribute
	{
		public JavaLibraryReferenceAttribute (string libraryName) { LibraryName = libraryName; }
		public string LibraryName { get; }
	}

	/// <summary>Marks a managed method that Java code (a page's script) may call under the given name.</summary>
	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Constructor)]
	public sealed class ExportAttribute : Attribute
	{
		public ExportAttribute () { }
		public ExportAttribute (string name) { Name = name; }
		public string Name { get; set; }
	}
}
