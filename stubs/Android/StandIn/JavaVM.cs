// The stand-in device's Java virtual machine: not an Android API. The Java heap is C# objects
// behind handles; JNIEnv, Java.Lang.Object.GetObject and the vendors' Java-side stand-ins
// (stubs/JavaSide) go through it.
//
// A Java class is found by its name, first as a C# type named exactly like it (the vendors' Java
// side, in lower-case packages: com/foo/Bar$Baz is com.foo.Bar+Baz), then as the managed type whose
// [Register] names it (a binding's interfaces and Java callable wrappers; an app's subclass with
// none is named after its lower-cased namespace), then as a platform
// stand-in with upper-case packages (java/nio/ByteBuffer is Java.Nio.ByteBuffer). A Java method
// runs the C# method of the same name (or with its first letter upper case, for the platform).
// A call from Java into an object written in C# (a listener) goes through the [Register]
// connector of the Java method it implements (the binding's n_ method), as the Android runtime
// does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace AndroidStandIn
{
    public static class JavaVM
    {
        const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic;

        sealed class SameObject : IEqualityComparer<object>
        {
            public new bool Equals(object x, object y) => x is Enum ? x.Equals(y) : ReferenceEquals(x, y);
            public int GetHashCode(object obj) => obj is Enum ? obj.GetHashCode() : RuntimeHelpers.GetHashCode(obj);
        }

        internal sealed class MemberId
        {
            public Java.Lang.Class Class;
            public string Name;
            public string Signature;
        }

        static readonly object Lock = new object();

        // The Java object of a handle, where it is not the handle's managed peer itself.
        static readonly Dictionary<IntPtr, object> Heap = new Dictionary<IntPtr, object>();

        // One handle for each Java object (an enum constant by its value).
        static readonly Dictionary<object, IntPtr> Handles = new Dictionary<object, IntPtr>(new SameObject());

        // Strings and arrays get a handle for each reference; DeleteLocalRef frees it.
        static readonly HashSet<IntPtr> LocalOnly = new HashSet<IntPtr>();

        static readonly Dictionary<string, Java.Lang.Class> Classes = new Dictionary<string, Java.Lang.Class>();
        static readonly Dictionary<(Java.Lang.Class, string, string), IntPtr> Ids = new Dictionary<(Java.Lang.Class, string, string), IntPtr>();

        /// <summary>
        /// The Java object a handle refers to: a string, an array, an enum constant, a Java-side
        /// stand-in, or the managed object itself.
        /// </summary>
        public static object ToJava(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (Lock) {
                if (Heap.TryGetValue(handle, out var value))
                    return value;
            }
            var peer = Java.Lang.Object.PeerFor(handle);
            return peer is Java.Lang.String s ? s.ToString() : peer;
        }

        /// <summary>
        /// A handle for a Java object: the same one each time for the same object, a new one for
        /// each string or array.
        /// </summary>
        public static IntPtr ToHandle(object value)
        {
            switch (value) {
                case null:
                    return IntPtr.Zero;
                case Java.Lang.Object peer when peer.Handle != IntPtr.Zero:
                    if (IsJavaSide(peer.GetType()))
                        lock (Lock)
                            Heap[peer.Handle] = peer;
                    return peer.Handle;
                case IJavaObject java:
                    // a Java object that is not a Java.Lang.Object (a Throwable) is its handle's object
                    lock (Lock)
                        Heap[java.Handle] = java;
                    return java.Handle;
            }
            lock (Lock) {
                var local = value is string || value is Array;
                if (!local && Handles.TryGetValue(value, out var known))
                    return known;
                var handle = Java.Lang.Object.NewHandle();
                Heap[handle] = value;
                if (local)
                    LocalOnly.Add(handle);
                else
                    Handles[value] = handle;
                return handle;
            }
        }

        internal static void DeleteLocalRef(IntPtr handle)
        {
            lock (Lock) {
                if (LocalOnly.Remove(handle))
                    Heap.Remove(handle);
            }
        }

        /// <summary>
        /// The managed peer of a handle, of the requested type or the most derived bound type of
        /// its Java class; an interface gets its binding's Invoker. The same handle gives the same
        /// peer while it lives.
        /// </summary>
        internal static object PeerOf(IntPtr handle, Type type)
        {
            if (handle == IntPtr.Zero)
                return null;
            var peer = Java.Lang.Object.PeerFor(handle);
            if (peer != null && type.IsInstanceOfType(peer))
                return peer;
            var java = ToJava(handle);
            if (java == null || type.IsInstanceOfType(java))
                return java;
            if (java is string text)
                return type.IsAssignableFrom(typeof(Java.Lang.String)) ? new Java.Lang.String(text) : throw InvalidCast(java, type);
            var peerType = PeerType(java.GetType(), type) ?? throw InvalidCast(java, type);
            return Activator.CreateInstance(peerType, BindingFlags.Instance | Members, null, new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
        }

        static Exception InvalidCast(object java, Type type) =>
            new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.", JavaName(java.GetType()), type.FullName));

        static Type PeerType(Type javaType, Type requested)
        {
            foreach (var t in Hierarchy(javaType)) {
                var managed = ManagedType(JavaName(t));
                if (managed != null && requested.IsAssignableFrom(managed))
                    return managed.IsInterface || managed.IsAbstract ? InvokerOf(managed) : managed;
            }
            if (requested.IsInterface || requested.IsAbstract)
                return InvokerOf(requested);
            return requested;
        }

        static Type InvokerOf(Type type)
        {
            var name = type.GetCustomAttribute<RegisterAttribute>(false)?.Connector;
            var invoker = string.IsNullOrEmpty(name) ? null : FindType(name.Replace('/', '+'));
            return invoker ?? type.Assembly.GetType(type.FullName + "Invoker");
        }

        static IEnumerable<Type> Hierarchy(Type type)
        {
            for (var t = type; t != null && t != typeof(object); t = t.BaseType)
                yield return t;
            foreach (var i in type.GetInterfaces())
                yield return i;
        }

        // ---- classes ----

        /// <summary>
        /// The Java class of a name (com/foo/Bar$Baz), one object for each name.
        /// </summary>
        public static Java.Lang.Class FindClass(string name)
        {
            lock (Lock) {
                if (Classes.TryGetValue(name, out var known))
                    return known;
            }
            var dotted = name.Replace('/', '.').Replace('$', '+');
            var type = FindType(dotted) ?? ManagedType(name) ?? FindType(Capitalized(dotted));
            if (type == null)
                throw new Java.Lang.RuntimeException("java.lang.NoClassDefFoundError: " + name);
            var cls = new Java.Lang.Class(name, type);
            lock (Lock) {
                if (Classes.TryGetValue(name, out var raced))
                    return raced;
                Classes[name] = cls;
            }
            return cls;
        }

        /// <summary>
        /// The Java class of a C# type: its [Register] name for a bound or managed type, else its
        /// own name in Java's form.
        /// </summary>
        public static Java.Lang.Class ClassOf(Type type) => FindClass(JavaName(type));

        static string Capitalized(string dotted) =>
            string.Join(".", dotted.Split('.').Select(part => char.ToUpperInvariant(part[0]) + part.Substring(1)));

        /// <summary>
        /// A vendor's Java-side stand-in is named like the Java class, in a lower-case package.
        /// </summary>
        internal static bool IsJavaSide(Type type) => !string.IsNullOrEmpty(type.Namespace) && char.IsLower(type.Namespace[0]);

        internal static string JavaName(Type type)
        {
            var register = type.GetCustomAttribute<RegisterAttribute>(false);
            if (register != null)
                return register.Name;
            var outer = type;
            var nested = "";
            while (outer.DeclaringType != null) {
                nested = "$" + outer.Name + nested;
                outer = outer.DeclaringType;
            }
            var package = IsJavaSide(outer) ? outer.Namespace : (outer.Namespace ?? "").ToLowerInvariant();
            return (package.Length == 0 ? "" : package.Replace('.', '/') + "/") + outer.Name + nested;
        }

        internal static bool IsInstanceOf(object java, Java.Lang.Class cls)
        {
            if (java == null)
                return false;
            if (cls.JniName == "java/lang/Object" || cls.Type.IsInstanceOfType(java))
                return true;
            return Hierarchy(java.GetType()).Any(t => JavaName(t) == cls.JniName);
        }

        // ---- the loaded assemblies and the types they register ----

        static readonly Dictionary<string, Type> TypesByName = new Dictionary<string, Type>();
        static readonly Dictionary<string, Type> Registered = new Dictionary<string, Type>();
        static readonly List<(string Package, Converter<string, Type> Lookup)> Packages = new List<(string, Converter<string, Type>)>();
        static readonly HashSet<Assembly> Scanned = new HashSet<Assembly>();

        // The vendors' Java side (the bindings' jars): a binding names none of its types, so the
        // compiler keeps no reference to it, and it is loaded by its name.
        static readonly Lazy<Assembly> JavaSide = new Lazy<Assembly>(() => {
            try {
                return Assembly.Load("StandIn.JavaSide");
            } catch (Exception) {
                return null;
            }
        });

        internal static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            lock (Lock) {
                for (var i = 0; i < packages.Length; i++)
                    Packages.Add((packages[i], lookups[i]));
            }
        }

        /// <summary>
        /// Loads what the loaded assemblies reference (a binding's Java side among them), then
        /// reads the [Register] names of the new ones and runs their type registrations, as the
        /// runtime does when an assembly loads.
        /// </summary>
        static void ScanAssemblies()
        {
            var pending = new Queue<Assembly>(AppDomain.CurrentDomain.GetAssemblies());
            if (JavaSide.Value != null)
                pending.Enqueue(JavaSide.Value);
            var fresh = new List<Assembly>();
            while (pending.Count > 0) {
                var assembly = pending.Dequeue();
                lock (Lock) {
                    if (!Scanned.Add(assembly))
                        continue;
                }
                var references = assembly.GetReferencedAssemblies();
                if (assembly.GetName().Name != "Mono.Android" && references.All(r => r.Name != "Mono.Android"))
                    continue;
                fresh.Add(assembly);
                foreach (var reference in references) {
                    try {
                        pending.Enqueue(Assembly.Load(reference));
                    } catch (Exception) {
                    }
                }
            }
            foreach (var assembly in fresh) {
                Type[] types;
                try {
                    types = assembly.GetTypes();
                } catch (ReflectionTypeLoadException e) {
                    types = e.Types.Where(t => t != null).ToArray();
                }
                lock (Lock) {
                    foreach (var type in types) {
                        TypesByName.TryAdd(type.FullName, type);
                        var name = type.GetCustomAttribute<RegisterAttribute>(false)?.Name;
                        if (name != null && (!Registered.TryGetValue(name, out var other) || other.Name.EndsWith("Invoker")))
                            Registered[name] = type;
                        else if (name == null && assembly != typeof(JavaVM).Assembly && typeof(Java.Lang.Object).IsAssignableFrom(type) && !IsJavaSide(type))
                            Registered.TryAdd(JavaName(type), type);
                    }
                }
                assembly.GetType("Java.Interop.__TypeRegistrations")?.GetMethod("RegisterPackages", BindingFlags.Static | Members)?.Invoke(null, null);
            }
        }

        static Type FindType(string fullName)
        {
            for (var pass = 0; pass < 2; pass++) {
                lock (Lock) {
                    if (TypesByName.TryGetValue(fullName, out var type))
                        return type;
                }
                if (pass == 0)
                    ScanAssemblies();
            }
            return null;
        }

        /// <summary>
        /// The managed type bound to a Java class name: the binding's type registrations first,
        /// then the [Register] names.
        /// </summary>
        static Type ManagedType(string javaName)
        {
            ScanAssemblies();
            var slash = javaName.LastIndexOf('/');
            var package = slash < 0 ? "" : javaName.Substring(0, slash);
            List<Converter<string, Type>> lookups;
            lock (Lock)
                lookups = Packages.Where(p => p.Package == package).Select(p => p.Lookup).ToList();
            foreach (var lookup in lookups) {
                var found = lookup(javaName);
                if (found != null)
                    return found;
            }
            lock (Lock)
                return Registered.TryGetValue(javaName, out var type) ? type : null;
        }

        // ---- method ids ----

        internal static IntPtr MemberIdOf(IntPtr cls, string name, string signature)
        {
            var owner = (Java.Lang.Class)ToJava(cls);
            lock (Lock) {
                if (!Ids.TryGetValue((owner, name, signature), out var id)) {
                    id = ToHandle(new MemberId { Class = owner, Name = name, Signature = signature });
                    Ids[(owner, name, signature)] = id;
                }
                return id;
            }
        }

        internal static MemberId Member(IntPtr id) => (MemberId)ToJava(id);

        /// <summary>
        /// The parameter types of a JNI signature, one descriptor each ("I", "Ljava/lang/String;",
        /// "[B" ...), and its return type.
        /// </summary>
        internal static (List<string> Parameters, string Return) ParseSignature(string signature)
        {
            var parameters = new List<string>();
            var i = 1;
            while (signature[i] != ')') {
                var start = i;
                while (signature[i] == '[')
                    i++;
                if (signature[i] == 'L')
                    i = signature.IndexOf(';', i);
                i++;
                parameters.Add(signature.Substring(start, i - start));
            }
            return (parameters, signature.Substring(i + 1));
        }

        internal static object[] FromJValues(string signature, JValue[] args)
        {
            var parameters = ParseSignature(signature).Parameters;
            var values = new object[parameters.Count];
            for (var i = 0; i < values.Length; i++)
                values[i] = FromJValue(parameters[i], args[i]);
            return values;
        }

        static object FromJValue(string descriptor, JValue value)
        {
            switch (descriptor[0]) {
                case 'Z': return value.z;
                case 'B': return value.b;
                case 'C': return value.c;
                case 'S': return value.s;
                case 'I': return value.i;
                case 'J': return value.j;
                case 'F': return value.f;
                case 'D': return value.d;
                default: return ToJava(value.l);
            }
        }

        // ---- calls ----

        /// <summary>
        /// Calls a Java method on a Java object: a listener written in C# through its binding's
        /// connector, any other object through the C# method of that name. Java-side stand-ins call
        /// back into the app this way.
        /// </summary>
        public static object Call(object target, string name, string signature, params object[] args) =>
            Invoke(target, target.GetType(), name, signature, args, false);

        /// <summary>
        /// Calls a static Java method of a Java class.
        /// </summary>
        public static object CallStatic(string className, string name, string signature, params object[] args) =>
            Invoke(null, FindClass(className).Type, name, signature, args, false);

        internal static object Invoke(object target, Type type, string name, string signature, object[] args, bool nonvirtual)
        {
            if (!nonvirtual && target is Java.Lang.Object peer && !IsJavaSide(target.GetType())) {
                var connector = Connector(target.GetType(), name, signature);
                if (connector != null)
                    return CallConnector(connector.Value, peer, args);
            }
            if ((target ?? type) is Enum || type.IsEnum)
                return EnumMethod(target, type, name, args);
            var flags = Members | (target == null ? BindingFlags.Static : BindingFlags.Instance);
            foreach (var candidate in new[] { name, Capitalized(name) }) {
                foreach (var method in type.GetMethods(flags | BindingFlags.FlattenHierarchy).Where(m => m.Name == candidate)) {
                    var converted = Convert(method.GetParameters(), args);
                    if (converted != null)
                        return Unwrap(() => method.Invoke(target, converted));
                }
            }
            switch (name) {
                case "toString": return target?.ToString();
                case "hashCode": return target?.GetHashCode() ?? 0;
                case "equals": return Equals(target, args[0]);
                case "getClass": return ClassOf(target.GetType());
            }
            throw new Java.Lang.RuntimeException("java.lang.NoSuchMethodError: " + JavaName(type) + "." + name + signature);
        }

        internal static object Construct(Type type, object[] args)
        {
            foreach (var constructor in type.GetConstructors(BindingFlags.Instance | Members)) {
                var converted = Convert(constructor.GetParameters(), args);
                if (converted != null)
                    return Unwrap(() => constructor.Invoke(converted));
            }
            throw new Java.Lang.RuntimeException("java.lang.NoSuchMethodError: " + JavaName(type) + ".<init>");
        }

        static object Unwrap(Func<object> call)
        {
            try {
                return call();
            } catch (TargetInvocationException e) when (e.InnerException != null) {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>
        /// The arguments as the parameters take them, or null where they do not fit.
        /// </summary>
        static object[] Convert(ParameterInfo[] parameters, object[] args)
        {
            if (parameters.Length != args.Length)
                return null;
            var converted = new object[args.Length];
            for (var i = 0; i < args.Length; i++) {
                var type = parameters[i].ParameterType;
                var arg = args[i];
                if (arg == null && !type.IsValueType)
                    converted[i] = null;
                else if (arg != null && type.IsInstanceOfType(arg))
                    converted[i] = arg;
                else if (type == typeof(string) && arg is Java.Lang.ICharSequence text)
                    converted[i] = text.ToString();
                else if (arg is string s && type.IsAssignableFrom(typeof(Java.Lang.String)))
                    converted[i] = new Java.Lang.String(s);
                else
                    return null;
            }
            return converted;
        }

        /// <summary>
        /// A Java enum's own methods, on a C# enum standing in for it.
        /// </summary>
        static object EnumMethod(object target, Type type, string name, object[] args)
        {
            var values = Enum.GetValues(type).Cast<object>().ToArray();
            switch (name) {
                case "values": return values;
                case "valueOf": return Enum.Parse(type, (string)args[0]);
                case "name":
                case "toString": return target.ToString();
                case "ordinal": return Array.IndexOf(values, target);
                case "hashCode": return target.GetHashCode();
                case "equals": return target.Equals(args[0]);
                case "compareTo": return Array.IndexOf(values, target).CompareTo(Array.IndexOf(values, args[0]));
            }
            throw new Java.Lang.RuntimeException("java.lang.NoSuchMethodError: " + JavaName(type) + "." + name);
        }

        /// <summary>
        /// The connector of the Java method that a managed type implements ("GetXHandler" or
        /// "GetXHandler:Declaring.Type, Assembly"), from the [Register] of the method it overrides
        /// or implements.
        /// </summary>
        static (Type Type, string Handler)? Connector(Type type, string name, string signature)
        {
            foreach (var t in Hierarchy(type)) {
                foreach (var method in t.GetMethods(BindingFlags.Instance | Members | BindingFlags.DeclaredOnly)) {
                    var register = method.GetCustomAttribute<RegisterAttribute>(false);
                    if (register == null || register.Name != name || register.Signature != signature || string.IsNullOrEmpty(register.Connector))
                        continue;
                    var parts = register.Connector.Split(new[] { ':' }, 2);
                    var owner = parts.Length == 2 ? FindType(parts[1].Split(',')[0].Trim().Replace('/', '+')) : t;
                    return (owner ?? t, parts[0]);
                }
            }
            return null;
        }

        static object CallConnector((Type Type, string Handler) connector, Java.Lang.Object target, object[] args)
        {
            var handler = (Delegate)connector.Type.GetMethod(connector.Handler, BindingFlags.Static | Members).Invoke(null, null);
            var parameters = handler.Method.GetParameters();
            var values = new object[parameters.Length];
            values[0] = IntPtr.Zero;
            values[1] = target.Handle;
            for (var i = 0; i < args.Length; i++)
                values[i + 2] = parameters[i + 2].ParameterType == typeof(IntPtr) ? ToHandle(args[i]) : args[i];
            var result = Unwrap(() => handler.DynamicInvoke(values));
            return result is IntPtr handle ? ToJava(handle) : result;
        }

        // ---- fields ----

        internal static object GetField(object target, Type type, string name)
        {
            var flags = Members | (target == null ? BindingFlags.Static : BindingFlags.Instance) | BindingFlags.FlattenHierarchy;
            foreach (var candidate in new[] { name, Capitalized(name) }) {
                var field = type.GetField(candidate, flags);
                if (field != null)
                    return field.GetValue(target);
                var property = type.GetProperty(candidate, flags);
                if (property != null)
                    return property.GetValue(target);
            }
            throw new Java.Lang.RuntimeException("java.lang.NoSuchFieldError: " + name);
        }

        internal static void SetField(object target, Type type, string name, object value)
        {
            var flags = Members | (target == null ? BindingFlags.Static : BindingFlags.Instance) | BindingFlags.FlattenHierarchy;
            foreach (var candidate in new[] { name, Capitalized(name) }) {
                var field = type.GetField(candidate, flags);
                if (field != null) {
                    field.SetValue(target, value);
                    return;
                }
                var property = type.GetProperty(candidate, flags);
                if (property != null) {
                    property.SetValue(target, value);
                    return;
                }
            }
            throw new Java.Lang.RuntimeException("java.lang.NoSuchFieldError: " + name);
        }
    }
}
