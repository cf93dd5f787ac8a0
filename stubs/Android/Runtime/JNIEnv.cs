// Stand-in for Android.Runtime.JNIEnv (the JNI layer) as far as it is called: a Java object is a
// C# object in the handle table, a class is found by its Java name (java/nio/ByteBuffer is the C#
// type Java.Nio.ByteBuffer), a method id names a class, a method and its signature, and a call runs
// the C# method of that name on the object's stand-in. Returned objects and arrays are local
// references until DeleteLocalRef.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
    public static class JNIEnv
    {
        sealed class JavaArray : Java.Lang.Object
        {
            public Array Elements;
        }

        sealed class MethodId : Java.Lang.Object
        {
            public Type Type;
            public string Name;
            public string Signature;
        }

        // Classes and method ids live as long as the process; local references until deleted.
        static readonly Dictionary<IntPtr, Java.Lang.Object> References = new Dictionary<IntPtr, Java.Lang.Object>();

        static IntPtr Keep(Java.Lang.Object value)
        {
            lock (References)
                References[value.Handle] = value;
            return value.Handle;
        }

        public static IntPtr FindClass(string classname)
        {
            var typeName = string.Join(".", classname.Split('/').Select(part => char.ToUpperInvariant(part[0]) + part.Substring(1)));
            var type = AppDomain.CurrentDomain.GetAssemblies().Select(assembly => assembly.GetType(typeName)).FirstOrDefault(t => t != null);
            if (type == null)
                throw new Java.Lang.RuntimeException("java.lang.NoClassDefFoundError: " + classname);
            return Keep(Java.Lang.Class.FromType(type));
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature)
        {
            var type = Java.Lang.Object.GetObject<Java.Lang.Class>(kls, JniHandleOwnership.DoNotTransfer).Type;
            return Keep(new MethodId { Type = type, Name = name, Signature = signature });
        }

        /// <summary>
        /// Runs the stand-in's method with the Java method's name (first letter upper case) and no
        /// arguments; an array or object result comes back as a new local reference.
        /// </summary>
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod)
        {
            var method = Java.Lang.Object.GetObject<MethodId>(jmethod, JniHandleOwnership.DoNotTransfer);
            var target = Java.Lang.Object.GetObject<Java.Lang.Object>(jobject, JniHandleOwnership.DoNotTransfer);
            var name = char.ToUpperInvariant(method.Name[0]) + method.Name.Substring(1);
            var result = method.Type.GetMethod(name, Type.EmptyTypes).Invoke(target, null);
            if (result == null)
                return IntPtr.Zero;
            return Keep(result as Java.Lang.Object ?? new JavaArray { Elements = (Array)result });
        }

        /// <summary>
        /// A copy of a Java array's elements.
        /// </summary>
        public static T[] GetArray<T>(IntPtr array_ptr)
        {
            var array = Java.Lang.Object.GetObject<JavaArray>(array_ptr, JniHandleOwnership.DoNotTransfer);
            return ((T[])array.Elements).ToArray();
        }

        public static void DeleteLocalRef(IntPtr jobject)
        {
            lock (References)
                References.Remove(jobject);
        }
    }
}
