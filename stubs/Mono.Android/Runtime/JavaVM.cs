// Stand-in for the Java VM that Xamarin.Android talks to through JNI. Every Java object is a .NET
// object kept in a table, and its handle (an IntPtr) is the key. Java classes are .NET classes found
// by their JNI name: the agent's in its own assembly (namespace com.prisatix...), the platform's in
// lower-case namespaces here (android.app, java.lang). A managed object handed to Java is called back
// the way Xamarin.Android does it: through the connector named in its members' [Register] attribute.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Java.Interop
{
	public static class JavaVM
	{
		static readonly object gate = new object ();
		static readonly Dictionary<long, object> objects = new Dictionary<long, object> ();
		static readonly Dictionary<object, long> handles = new Dictionary<object, long> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<object, IJavaPeerable> peers = new Dictionary<object, IJavaPeerable> (ReferenceEqualityComparer.Instance);
		static long next;

		// ---- handles ----

		public static IntPtr ToHandle (object value)
		{
			// In JNI each new reference is a handle of its own and IsSameObject compares them.
			// Here an object always gets the same handle, a sequence number that is never
			// released.
			if (value == null)
				return IntPtr.Zero;
			if (value is IJavaObject jo && jo.Handle != IntPtr.Zero)
				return jo.Handle;
			lock (gate) {
				if (!handles.TryGetValue (value, out var h)) {
					h = ++next;
					handles [value] = h;
					objects [h] = value;
				}
				return new IntPtr (h);
			}
		}

		/// <summary>The Java object behind a handle (null for a zero handle).</summary>
		public static object Resolve (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (objects.TryGetValue ((long) handle, out var o))
					return o;
			}
			// A handle that is not in the table throws IllegalStateException here, while under JNI
			// using such a handle is undefined behavior.
			throw new Java.Lang.IllegalStateException ("invalid JNI handle " + handle);
		}

		/// <summary>The managed peer of a Java object, if one is bound.</summary>
		public static IJavaPeerable PeerOf (object javaObject)
		{
			if (javaObject == null)
				return null;
			lock (gate)
				return peers.TryGetValue (javaObject, out var p) ? p : javaObject as IJavaPeerable;
		}

		/// <summary>The Java object of a managed peer, or the object itself when it has none.</summary>
		public static object JavaObjectOf (object value) =>
			value is IJavaObject jo && jo.Handle != IntPtr.Zero ? Resolve (jo.Handle) : value;

		internal static void Bind (IntPtr handle, IJavaPeerable peer)
		{
			var o = Resolve (handle);
			// JNI's AllocObject gives the object at once. Here the Java object of a pending handle
			// from StartCreateInstance is built only when its peer binds, as an instance of the
			// class generated for the peer's type.
			if (o is PendingObject) {
				o = NewAcwInstance (peer.GetType (), null);
				lock (gate) {
					objects [(long) handle] = o;
					handles [o] = (long) handle;
				}
			}
			lock (gate) {
				if (!ReferenceEquals (o, peer) && !peers.ContainsKey (o))
					peers [o] = peer;
			}
		}

		internal static IntPtr NewPending () => ToHandle (new PendingObject ());

		sealed class PendingObject { }

		/// <summary>Creates the Java object of a managed object built with its default constructor.</summary>
		internal static IntPtr AttachDefault (IJavaPeerable self)
		{
			var type = self.GetType ();
			Type javaClass = null;
			for (var t = type; t != null && javaClass == null; t = t.BaseType) {
				var reg = t.GetCustomAttribute<RegisterAttribute> (false);
				if (reg != null)
					javaClass = FindClassOf (t, reg.Name);
			}
			var ifaces = JavaInterfacesOf (type);
			// Xamarin.Android gives every subclass of Java.Lang.Object a Java callable wrapper.
			// Here a type with no Java class beyond java/lang/Object and no Java interfaces is its
			// own Java object.
			if ((javaClass == null || javaClass == typeof (object)) && ifaces.Length == 0)
				return ToHandle (self);
			var o = NewAcwInstance (type, javaClass);
			var h = ToHandle (o);
			Bind (h, self);
			return h;
		}

		// ---- classes ----

		static readonly ConcurrentDictionary<string, Type> classes = new ConcurrentDictionary<string, Type> ();
		static readonly List<Assembly> javaLibraries = new List<Assembly> { typeof (JavaVM).Assembly };

		/// <summary>A binding assembly embeds its Java library: the assemblies that it names are searched for classes.</summary>
		internal static void AddBindingAssembly (Assembly binding)
		{
			lock (javaLibraries) {
				if (javaLibraries.Contains (binding))
					return;
				javaLibraries.Add (binding);
				foreach (var library in binding.GetCustomAttributes<JavaLibraryReferenceAttribute> ()) {
					var a = Assembly.Load (library.LibraryName);
					if (!javaLibraries.Contains (a))
						javaLibraries.Add (a);
				}
			}
			TypeManager.RegisterAssembly (binding);
		}

		/// <summary>The Java class of a managed type's [Register] name, searching the Java library of the type's assembly.</summary>
		static Type FindClassOf (Type managed, string jniName)
		{
			AddBindingAssembly (managed.Assembly);
			return FindClass (jniName, false);
		}

		public static Type FindClass (string jniName, bool required = true)
		{
			var t = classes.GetOrAdd (jniName, n => {
				if (n == "java/lang/Object") return typeof (object);
				if (n == "java/lang/String") return typeof (string);
				var clr = n.Replace ('/', '.').Replace ('$', '+');
				Assembly [] libs;
				lock (javaLibraries) libs = javaLibraries.ToArray ();
				return libs.Select (a => a.GetType (clr, false)).FirstOrDefault (x => x != null);
			});
			if (t == null) {
				classes.TryRemove (jniName, out _);
				if (required)
					throw new Java.Lang.NoClassDefFoundError (jniName);
			}
			return t;
		}

		/// <summary>The JNI name of a Java class (a .NET type of the Java side or a registered managed type).</summary>
		public static string JniNameOf (Type t)
		{
			if (t == typeof (string)) return "java/lang/String";
			if (t == typeof (object)) return "java/lang/Object";
			if (t.IsArray) return "[" + DescriptorOf (t.GetElementType ());
			if (t.Assembly.IsDynamic) return JniNameOf (t.BaseType);
			var reg = t.GetCustomAttribute<RegisterAttribute> (false);
			if (reg != null) return reg.Name;
			// Java's getClass gives a concrete class such as java.util.HashMap. Here any
			// dictionary, set, list or stream is named by the interface java/util/Map,
			// java/util/Set, java/util/List or java/io/InputStream.
			if (typeof (System.Collections.IDictionary).IsAssignableFrom (t) || IsGeneric (t, typeof (IDictionary<,>))) return "java/util/Map";
			if (IsGeneric (t, typeof (ISet<>))) return "java/util/Set";
			if (typeof (System.Collections.IList).IsAssignableFrom (t) || IsGeneric (t, typeof (IList<>))) return "java/util/List";
			if (typeof (System.IO.Stream).IsAssignableFrom (t)) return "java/io/InputStream";
			if (t.DeclaringType != null) return JniNameOf (t.DeclaringType) + "$" + t.Name;
			return t.FullName.Replace ('.', '/');
		}

		static bool IsGeneric (Type t, Type def) =>
			(t.IsGenericType && t.GetGenericTypeDefinition () == def) || t.GetInterfaces ().Any (i => i.IsGenericType && i.GetGenericTypeDefinition () == def);

		public static string ClassNameOf (object javaObject) => JniNameOf (javaObject.GetType ()).Replace ('/', '.');

		static string DescriptorOf (Type t)
		{
			if (t == typeof (bool)) return "Z";
			if (t == typeof (int)) return "I";
			if (t == typeof (long)) return "J";
			if (t == typeof (double)) return "D";
			if (t == typeof (float)) return "F";
			if (t == typeof (short)) return "S";
			if (t == typeof (char)) return "C";
			if (t == typeof (sbyte) || t == typeof (byte)) return "B";
			if (t == typeof (void)) return "V";
			if (t.IsArray) return "[" + DescriptorOf (t.GetElementType ());
			return "L" + JniNameOf (t) + ";";
		}

		static string SignatureOf (MethodBase m) =>
			"(" + string.Concat (m.GetParameters ().Select (p => DescriptorOf (p.ParameterType))) + ")" +
			(m is MethodInfo mi ? DescriptorOf (mi.ReturnType) : "V");

		/// <summary>Splits a JNI signature "(IZLjava/lang/String;)V" into its parameter and return descriptors.</summary>
		internal static (string [] args, string ret) ParseSignature (string sig)
		{
			var args = new List<string> ();
			int i = 1;
			while (sig [i] != ')') {
				int start = i;
				while (sig [i] == '[') i++;
				if (sig [i] == 'L') i = sig.IndexOf (';', i);
				i++;
				args.Add (sig.Substring (start, i - start));
			}
			return (args.ToArray (), sig.Substring (i + 1));
		}

		static (string name, string sig) SplitMember (string encoded)
		{
			int dot = encoded.IndexOf ('.');
			return (encoded.Substring (0, dot), encoded.Substring (dot + 1));
		}

		// ---- members ----

		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic;
		static readonly ConcurrentDictionary<(Type, string, string, bool), MethodBase> methods = new ConcurrentDictionary<(Type, string, string, bool), MethodBase> ();

		static MethodBase FindMethod (Type klass, string name, string sig, bool isStatic)
		{
			return methods.GetOrAdd ((klass, name, sig, isStatic), key => {
				var flags = All | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
				IEnumerable<MethodBase> candidates = name == "<init>"
					? klass.GetConstructors (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
					: Hierarchy (klass).SelectMany (t => t.GetMethods (flags | BindingFlags.DeclaredOnly)).Where (m => m.Name == name);
				var found = candidates.FirstOrDefault (m => SignatureOf (m) == sig);
				if (found == null)
					throw new Java.Lang.NoSuchMethodError (JniNameOf (klass) + "." + name + sig);
				return found;
			});
		}

		static IEnumerable<Type> Hierarchy (Type t)
		{
			for (var x = t; x != null; x = x.BaseType)
				yield return x;
			if (t.IsInterface)
				foreach (var i in t.GetInterfaces ())
					yield return i;
		}

		static MemberInfo FindField (Type klass, string name, bool isStatic)
		{
			var flags = All | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
			foreach (var t in Hierarchy (klass)) {
				// JNI reaches only fields, but here a property of that name is found as well. The
				// class is searched upward and not through its interfaces, so an interface's
				// static field is not found from an implementing class, unlike JNI's field lookup.
				var m = (MemberInfo) t.GetField (name, flags | BindingFlags.DeclaredOnly) ?? t.GetProperty (name, flags | BindingFlags.DeclaredOnly);
				if (m != null)
					return m;
			}
			throw new Java.Lang.NoSuchFieldError (JniNameOf (klass) + "." + name);
		}

		public static object GetField (Type klass, object target, string encoded)
		{
			var m = FindField (klass, SplitMember (encoded).name, target == null);
			return m is FieldInfo f ? f.GetValue (target) : ((PropertyInfo) m).GetValue (target);
		}

		public static void SetField (Type klass, object target, string encoded, object value)
		{
			var m = FindField (klass, SplitMember (encoded).name, target == null);
			var type = m is FieldInfo f ? f.FieldType : ((PropertyInfo) m).PropertyType;
			value = Convert (value, type);
			if (m is FieldInfo fi) fi.SetValue (target, value); else ((PropertyInfo) m).SetValue (target, value);
		}

		/// <summary>Reads JNI arguments into the .NET values that a Java method takes.</summary>
		internal static unsafe object [] ReadArguments (MethodBase m, string sig, JniArgumentValue* args)
		{
			var descriptors = ParseSignature (sig).args;
			var ps = m.GetParameters ();
			var values = new object [ps.Length];
			for (int i = 0; i < ps.Length; i++)
				values [i] = Convert (args [i].As (descriptors [i]), ps [i].ParameterType);
			return values;
		}

		/// <summary>A Java value as the .NET type that receives it: the object itself, its managed peer, or an element-wise copy of an array.</summary>
		public static object Convert (object value, Type type)
		{
			if (value is IntPtr h && type != typeof (IntPtr))
				value = Resolve (h);
			if (value == null || type.IsInstanceOfType (value))
				return value;
			// JNI does no numeric conversion. Here System.Convert.ChangeType converts between
			// primitive types and throws OverflowException for a value out of range, such as a
			// long of 3000000000 read as int.
			if (type.IsPrimitive)
				return System.Convert.ChangeType (value, type);
			var peer = PeerOf (value);
			if (peer != null && type.IsInstanceOfType (peer))
				return peer;
			if (value is IJavaObject jo && jo.Handle != IntPtr.Zero) {
				var java = Resolve (jo.Handle);
				if (type.IsInstanceOfType (java))
					return java;
			}
			if (value is Array array && type.IsArray) {
				var copy = Array.CreateInstance (type.GetElementType (), array.Length);
				for (int i = 0; i < array.Length; i++)
					copy.SetValue (Convert (array.GetValue (i), type.GetElementType ()), i);
				return copy;
			}
			if (typeof (IJavaObject).IsAssignableFrom (type))
				return Java.Lang.Object.GetObject (ToHandle (value), JniHandleOwnership.DoNotTransfer, type);
			throw new Java.Lang.ClassCastException (ClassNameOf (value) + " cannot be cast to " + JniNameOf (type).Replace ('/', '.'));
		}

		static Type ClassOf (IJavaPeerable members) => members.JniPeerMembers.JniPeerType.Type;

		internal enum Dispatch { Virtual, Nonvirtual, Abstract }

		/// <summary>
		/// Runs a Java method. A virtual call on a managed subclass runs the method of the class that
		/// the subclass's members name (the base call of an override), as Xamarin.Android does.
		/// </summary>
		internal static unsafe object Invoke (JniPeerMembers members, string encoded, IJavaPeerable self, JniArgumentValue* args, Dispatch how)
		{
			var (name, sig) = SplitMember (encoded);
			if (self == null) {
				var sm = (MethodInfo) FindMethod (members.JniPeerType.Type, name, sig, true);
				return Call (sm, null, ReadArguments (sm, sig, args), false);
			}
			var target = Resolve (self.PeerReference.Handle);
			var klass = target.GetType ();
			bool nonvirtual = false;
			if (how == Dispatch.Nonvirtual) {
				klass = members.JniPeerType.Type;
				nonvirtual = true;
			} else if (how == Dispatch.Virtual && self.GetType () != members.ManagedPeerType) {
				klass = ClassOf (self);
				nonvirtual = true;
			}
			var m = (MethodInfo) FindMethod (klass, name, sig, false);
			return Call (m, target, ReadArguments (m, sig, args), nonvirtual && !m.DeclaringType.IsInterface);
		}

		/// <summary>A virtual call of a Java method on a Java object (JNIEnv.Call…Method).</summary>
		internal static unsafe object InvokeOn (object target, string name, string sig, JniArgumentValue* args)
		{
			var m = (MethodInfo) FindMethod (target.GetType (), name, sig, false);
			return Call (m, target, ReadArguments (m, sig, args), false);
		}

		internal static unsafe object Construct (Type managedType, JniPeerMembers members, string sig, JniArgumentValue* args)
		{
			var klass = members.JniPeerType.Type;
			if (managedType != members.ManagedPeerType)
				klass = AcwType (managedType, klass);
			var ctor = (ConstructorInfo) FindMethod (klass, "<init>", sig, false);
			try {
				return ctor.Invoke (ReadArguments (ctor, sig, args));
			} catch (TargetInvocationException e) {
				throw JavaException (e.InnerException);
			}
		}

		static readonly ConcurrentDictionary<MethodInfo, Func<object, object [], object>> nonvirtuals = new ConcurrentDictionary<MethodInfo, Func<object, object [], object>> ();

		static object Call (MethodInfo m, object target, object [] args, bool nonvirtual)
		{
			try {
				if (!nonvirtual || !m.IsVirtual)
					return m.Invoke (target, args);
				return nonvirtuals.GetOrAdd (m, NonvirtualCaller) (target, args);
			} catch (TargetInvocationException e) {
				throw JavaException (e.InnerException);
			} catch (Exception e) when (!(e is Java.Lang.Throwable) && nonvirtual) {
				throw JavaException (e);
			}
		}

		/// <summary>A call that runs exactly this method, as JNI's CallNonvirtual… does, rather than an override.</summary>
		static Func<object, object [], object> NonvirtualCaller (MethodInfo m)
		{
			var dm = new DynamicMethod ("nonvirtual_" + m.Name, typeof (object), new [] { typeof (object), typeof (object []) }, typeof (JavaVM).Module, true);
			var il = dm.GetILGenerator ();
			il.Emit (OpCodes.Ldarg_0);
			il.Emit (OpCodes.Castclass, m.DeclaringType);
			var ps = m.GetParameters ();
			for (int i = 0; i < ps.Length; i++) {
				il.Emit (OpCodes.Ldarg_1);
				il.Emit (OpCodes.Ldc_I4, i);
				il.Emit (OpCodes.Ldelem_Ref);
				il.Emit (OpCodes.Unbox_Any, ps [i].ParameterType);
			}
			il.Emit (OpCodes.Call, m);
			if (m.ReturnType == typeof (void))
				il.Emit (OpCodes.Ldnull);
			else if (m.ReturnType.IsValueType)
				il.Emit (OpCodes.Box, m.ReturnType);
			il.Emit (OpCodes.Ret);
			return (Func<object, object [], object>) dm.CreateDelegate (typeof (Func<object, object [], object>));
		}

		/// <summary>An exception thrown on the Java side, as managed code sees it: a Java.Lang.Throwable.</summary>
		public static Exception JavaException (Exception e)
		{
			if (e is Java.Lang.Throwable)
				ExceptionDispatchInfo.Capture (e).Throw ();
			return new Java.Lang.RuntimeException (e.Message, e);
		}

		// ---- Java callable wrappers ----

		static readonly ModuleBuilder acwModule = AssemblyBuilder.DefineDynamicAssembly (new AssemblyName ("JavaCallableWrappers"), AssemblyBuilderAccess.Run).DefineDynamicModule ("JavaCallableWrappers");
		static readonly ConcurrentDictionary<(Type, Type), Type> acws = new ConcurrentDictionary<(Type, Type), Type> ();
		static readonly List<(MethodInfo registered, string [] args, string ret, Type returns)> dispatch = new List<(MethodInfo, string [], string, Type)> ();

		static Type [] JavaInterfacesOf (Type managed) =>
			managed.GetInterfaces ()
				.Where (i => i.GetCustomAttribute<RegisterAttribute> (false) != null)
				.Select (i => FindClassOf (i, i.GetCustomAttribute<RegisterAttribute> (false).Name))
				.Where (t => t != null && t.IsInterface)
				.Distinct ().ToArray ();

		static object NewAcwInstance (Type managed, Type javaClass) =>
			Activator.CreateInstance (AcwType (managed, javaClass ?? typeof (object)), true);

		/// <summary>
		/// The Java class that Xamarin.Android generates for an app's subclass or interface
		/// implementation: each Java method that the managed type overrides or implements calls the
		/// connector of its [Register] attribute, so the binding's n_… callback runs.
		/// </summary>
		internal static Type AcwType (Type managed, Type javaClass)
		{
			return acws.GetOrAdd ((managed, javaClass), key => {
				lock (acwModule) {
					var ifaces = JavaInterfacesOf (managed).Where (i => !i.IsAssignableFrom (javaClass)).ToArray ();
					// Xamarin.Android writes its Java callable wrappers as Java source at build
					// time. Here the wrapper is a .NET subclass of the Java class, emitted at run
					// time and cached for each pair of managed type and Java class.
					var tb = acwModule.DefineType (managed.FullName + "_" + acws.Count, TypeAttributes.Public | TypeAttributes.Class, javaClass, ifaces);
					foreach (var c in javaClass.GetConstructors (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Where (c => c.IsPublic || c.IsFamily || c.IsFamilyOrAssembly)) {
						var ps = c.GetParameters ().Select (p => p.ParameterType).ToArray ();
						var il = tb.DefineConstructor (MethodAttributes.Public, CallingConventions.Standard, ps).GetILGenerator ();
						for (int i = 0; i <= ps.Length; i++)
							il.Emit (OpCodes.Ldarg, (short) i);
						il.Emit (OpCodes.Call, c);
						il.Emit (OpCodes.Ret);
					}
					foreach (var registered in OverriddenRegisteredMethods (managed).Distinct ()) {
						var reg = registered.GetCustomAttribute<RegisterAttribute> ();
						var java = Hierarchy (javaClass).SelectMany (t => t.GetMethods (All | BindingFlags.Instance | BindingFlags.DeclaredOnly))
							.FirstOrDefault (m => m.Name == reg.Name && m.IsVirtual && !m.IsFinal && SignatureOf (m) == reg.Signature);
						if (java != null)
							DefineDispatch (tb, java, registered, reg, false);
					}
					foreach (var iface in ifaces) {
						foreach (var java in iface.GetMethods ()) {
							var registered = managed.GetInterfaces ().SelectMany (i => i.GetMethods ())
								.FirstOrDefault (m => m.GetCustomAttribute<RegisterAttribute> () is RegisterAttribute r && r.Name == java.Name && r.Signature == SignatureOf (java));
							// An interface method that the managed type does not register fails
							// here when the class is built, whereas Java throws
							// AbstractMethodError only when such a method is called.
							if (registered == null)
								throw new Java.Lang.AbstractMethodError (JniNameOf (iface) + "." + java.Name);
							DefineDispatch (tb, java, registered, registered.GetCustomAttribute<RegisterAttribute> (), true);
						}
					}
					return tb.CreateType ();
				}
			});
		}

		static IEnumerable<MethodInfo> OverriddenRegisteredMethods (Type managed)
		{
			for (var t = managed; t != null && t.GetCustomAttribute<RegisterAttribute> (false) == null; t = t.BaseType) {
				foreach (var m in t.GetMethods (All | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
					var b = m.GetBaseDefinition ();
					if (b != m && b.GetCustomAttribute<RegisterAttribute> () is RegisterAttribute r && !string.IsNullOrEmpty (r.Connector))
						yield return b;
				}
			}
		}

		static void DefineDispatch (TypeBuilder tb, MethodInfo java, MethodInfo registered, RegisterAttribute reg, bool isInterface)
		{
			int index;
			lock (dispatch) {
				var (args, ret) = ParseSignature (reg.Signature);
				index = dispatch.Count;
				dispatch.Add ((registered, args, ret, java.ReturnType));
			}
			var ps = java.GetParameters ().Select (p => p.ParameterType).ToArray ();
			var attrs = (java.Attributes & MethodAttributes.MemberAccessMask) | MethodAttributes.Virtual | MethodAttributes.HideBySig;
			if (isInterface)
				attrs |= MethodAttributes.NewSlot | MethodAttributes.Final;
			var mb = tb.DefineMethod (java.Name, attrs, java.ReturnType, ps);
			var il = mb.GetILGenerator ();
			il.Emit (OpCodes.Ldarg_0);
			il.Emit (OpCodes.Ldc_I4, index);
			il.Emit (OpCodes.Ldc_I4, ps.Length);
			il.Emit (OpCodes.Newarr, typeof (object));
			for (int i = 0; i < ps.Length; i++) {
				il.Emit (OpCodes.Dup);
				il.Emit (OpCodes.Ldc_I4, i);
				il.Emit (OpCodes.Ldarg, (short) (i + 1));
				if (ps [i].IsValueType)
					il.Emit (OpCodes.Box, ps [i]);
				il.Emit (OpCodes.Stelem_Ref);
			}
			il.Emit (OpCodes.Call, typeof (JavaVM).GetMethod (nameof (DispatchToManaged)));
			if (java.ReturnType == typeof (void))
				il.Emit (OpCodes.Pop);
			else
				il.Emit (OpCodes.Unbox_Any, java.ReturnType);
			il.Emit (OpCodes.Ret);
			if (isInterface)
				tb.DefineMethodOverride (mb, java);
		}

		static readonly ConcurrentDictionary<MethodInfo, Delegate> connectors = new ConcurrentDictionary<MethodInfo, Delegate> ();

		/// <summary>Runs the managed side of a Java method through its connector: Get…Handler () gives the n_… callback.</summary>
		public static object DispatchToManaged (object javaThis, int index, object [] args)
		{
			(MethodInfo registered, string [] descriptors, string ret, Type returns) d;
			lock (dispatch) d = dispatch [index];
			var callback = connectors.GetOrAdd (d.registered, m => {
				var connector = m.GetCustomAttribute<RegisterAttribute> ().Connector;
				var parts = connector.Split (new [] { ':' }, 2);
				var owner = parts.Length > 1 ? Type.GetType (parts [1], true) : m.DeclaringType;
				var getter = owner.GetMethod (parts [0], BindingFlags.Static | All)
					?? throw new Java.Lang.NoSuchMethodError (connector);
				return (Delegate) getter.Invoke (null, null);
			});
			var jni = new object [args.Length + 2];
			// A zero JNIEnv pointer is passed where Xamarin.Android's runtime passes the thread's
			// JNIEnv, so a callback that uses that argument gets IntPtr.Zero.
			jni [0] = IntPtr.Zero;
			jni [1] = ToHandle (javaThis);
			for (int i = 0; i < args.Length; i++)
				jni [i + 2] = d.descriptors [i].Length == 1 ? args [i] : (object) ToHandle (args [i]);
			object result;
			try {
				result = callback.DynamicInvoke (jni);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
			return d.ret.Length == 1 ? result : Convert (result, d.returns);
		}
	}
}
