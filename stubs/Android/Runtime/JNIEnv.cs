// Stand-in for Android.Runtime.JNIEnv (the JNI layer) as the bindings and libraries call it, over
// the stand-in device's Java virtual machine (AndroidStandIn.JavaVM): a Java object is a C# object
// behind a handle, a class is found by its Java name, a method or field id names a class, a member
// and its signature, and a call runs the C# stand-in of that class's member (or, on a listener
// written in C#, the binding's connector). Strings and arrays get a handle for each reference,
// freed by DeleteLocalRef; other objects keep one handle.
using System;
using AndroidStandIn;

namespace Android.Runtime
{
    public static class JNIEnv
    {
        public static IntPtr FindClass(string classname) => JavaVM.ToHandle(JavaVM.FindClass(classname));

        public static IntPtr FindClass(string classname, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = FindClass(classname);
            return cachedJniClassHandle;
        }

        public static IntPtr GetObjectClass(IntPtr jobject) => JavaVM.ToHandle(JavaVM.ClassOf(JavaVM.ToJava(jobject).GetType()));

        public static string GetClassNameFromInstance(IntPtr jobject) => ((Java.Lang.Class)JavaVM.ToJava(GetObjectClass(jobject))).Name;

        public static bool IsInstanceOf(IntPtr jobject, IntPtr jclass) => JavaVM.IsInstanceOf(JavaVM.ToJava(jobject), (Java.Lang.Class)JavaVM.ToJava(jclass));

        /// <summary>
        /// GetMethodID and GetStaticMethodID make the same id from the same arguments, so neither
        /// tells static from instance members; in JNI, looking up one kind by the other's call
        /// fails with NoSuchMethodError.
        /// </summary>
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => JavaVM.MemberIdOf(kls, name, signature);

        public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature) => JavaVM.MemberIdOf(kls, name, signature);

        public static IntPtr GetFieldID(IntPtr kls, string name, string signature) => JavaVM.MemberIdOf(kls, name, signature);

        public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature) => JavaVM.MemberIdOf(kls, name, signature);

        static unsafe JValue[] Values(IntPtr jmethod, JValue* parms)
        {
            var count = JavaVM.ParseSignature(JavaVM.Member(jmethod).Signature).Parameters.Count;
            var values = new JValue[count];
            for (var i = 0; i < count; i++)
                values[i] = parms[i];
            return values;
        }

        static object Call(IntPtr jobject, IntPtr jmethod, JValue[] parms, bool nonvirtual)
        {
            var method = JavaVM.Member(jmethod);
            var target = JavaVM.ToJava(jobject) ?? throw new Java.Lang.NullPointerException(method.Name);
            return JavaVM.Invoke(target, target.GetType(), method.Name, method.Signature, JavaVM.FromJValues(method.Signature, parms), nonvirtual);
        }

        static object CallStatic(IntPtr jmethod, JValue[] parms)
        {
            var method = JavaVM.Member(jmethod);
            return JavaVM.Invoke(null, method.Class.Type, method.Name, method.Signature, JavaVM.FromJValues(method.Signature, parms), false);
        }

        static object GetField(IntPtr jobject, IntPtr jfieldID)
        {
            var field = JavaVM.Member(jfieldID);
            var target = JavaVM.ToJava(jobject);
            return JavaVM.GetField(target, target?.GetType() ?? field.Class.Type, field.Name);
        }

        static void SetJavaField(IntPtr jobject, IntPtr jfieldID, object value)
        {
            var field = JavaVM.Member(jfieldID);
            var target = JavaVM.ToJava(jobject);
            JavaVM.SetField(target, target?.GetType() ?? field.Class.Type, field.Name, value);
        }

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Call(jobject, jmethod, parms, false);
        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => CallVoidMethod(jobject, jmethod, Values(jmethod, parms));
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => AndroidStandIn.JavaVM.ToHandle(Call(jobject, jmethod, parms, false));
        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => CallObjectMethod(jobject, jmethod, Values(jmethod, parms));
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (bool)Call(jobject, jmethod, parms, false);
        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => CallBooleanMethod(jobject, jmethod, Values(jmethod, parms));
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => System.Convert.ToInt32(Call(jobject, jmethod, parms, false));
        public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => CallIntMethod(jobject, jmethod, Values(jmethod, parms));
        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => System.Convert.ToInt64(Call(jobject, jmethod, parms, false));
        public static unsafe long CallLongMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => CallLongMethod(jobject, jmethod, Values(jmethod, parms));
        public static sbyte CallByteMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => System.Convert.ToSByte(Call(jobject, jmethod, parms, false));
        public static unsafe sbyte CallByteMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => CallByteMethod(jobject, jmethod, Values(jmethod, parms));
        /// <summary>
        /// The jclass argument is not passed on: the call gets the object's own type and a
        /// nonvirtual flag, while JNI runs the method as jclass implements it.
        /// </summary>
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call(jobject, jmethod, parms, true);
        public static unsafe void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallNonvirtualVoidMethod(jobject, jclass, jmethod, Values(jmethod, parms));
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => AndroidStandIn.JavaVM.ToHandle(Call(jobject, jmethod, parms, true));
        public static unsafe IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallNonvirtualObjectMethod(jobject, jclass, jmethod, Values(jmethod, parms));
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (bool)Call(jobject, jmethod, parms, true);
        public static unsafe bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallNonvirtualBooleanMethod(jobject, jclass, jmethod, Values(jmethod, parms));
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => System.Convert.ToInt32(Call(jobject, jmethod, parms, true));
        public static unsafe int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallNonvirtualIntMethod(jobject, jclass, jmethod, Values(jmethod, parms));
        public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => System.Convert.ToInt64(Call(jobject, jmethod, parms, true));
        public static unsafe long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallNonvirtualLongMethod(jobject, jclass, jmethod, Values(jmethod, parms));
        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => CallStatic(jmethod, parms);
        public static unsafe void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => CallStaticVoidMethod(jclass, jmethod, Values(jmethod, parms));
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => AndroidStandIn.JavaVM.ToHandle(CallStatic(jmethod, parms));
        public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => CallStaticObjectMethod(jclass, jmethod, Values(jmethod, parms));
        public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (bool)CallStatic(jmethod, parms);
        public static unsafe bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => CallStaticBooleanMethod(jclass, jmethod, Values(jmethod, parms));
        public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => System.Convert.ToInt32(CallStatic(jmethod, parms));
        public static unsafe int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => CallStaticIntMethod(jclass, jmethod, Values(jmethod, parms));
        public static long CallStaticLongMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => System.Convert.ToInt64(CallStatic(jmethod, parms));
        public static unsafe long CallStaticLongMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => CallStaticLongMethod(jclass, jmethod, Values(jmethod, parms));

        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) => AndroidStandIn.JavaVM.ToHandle(GetField(jobject, jfieldID));
        public static bool GetBooleanField(IntPtr jobject, IntPtr jfieldID) => (bool)GetField(jobject, jfieldID);
        public static int GetIntField(IntPtr jobject, IntPtr jfieldID) => System.Convert.ToInt32(GetField(jobject, jfieldID));
        public static long GetLongField(IntPtr jobject, IntPtr jfieldID) => System.Convert.ToInt64(GetField(jobject, jfieldID));
        public static double GetDoubleField(IntPtr jobject, IntPtr jfieldID) => System.Convert.ToDouble(GetField(jobject, jfieldID));
        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) => AndroidStandIn.JavaVM.ToHandle(GetField(IntPtr.Zero, jfieldID));
        public static bool GetStaticBooleanField(IntPtr jclass, IntPtr jfieldID) => (bool)GetField(IntPtr.Zero, jfieldID);
        public static int GetStaticIntField(IntPtr jclass, IntPtr jfieldID) => System.Convert.ToInt32(GetField(IntPtr.Zero, jfieldID));
        public static long GetStaticLongField(IntPtr jclass, IntPtr jfieldID) => System.Convert.ToInt64(GetField(IntPtr.Zero, jfieldID));

        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) => SetJavaField(jobject, jfieldID, AndroidStandIn.JavaVM.ToJava(val));
        public static void SetField(IntPtr jobject, IntPtr jfieldID, bool val) => SetJavaField(jobject, jfieldID, val);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, int val) => SetJavaField(jobject, jfieldID, val);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, long val) => SetJavaField(jobject, jfieldID, val);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, double val) => SetJavaField(jobject, jfieldID, val);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, IntPtr val) => SetJavaField(IntPtr.Zero, jfieldID, AndroidStandIn.JavaVM.ToJava(val));
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, bool val) => SetJavaField(IntPtr.Zero, jfieldID, val);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, int val) => SetJavaField(IntPtr.Zero, jfieldID, val);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, long val) => SetJavaField(IntPtr.Zero, jfieldID, val);

        /// <summary>
        /// A new Java object of a class, made by the C# constructor that takes the arguments.
        /// </summary>
        public static IntPtr NewObject(IntPtr jclass, IntPtr jmethod, params JValue[] parms)
        {
            var constructor = JavaVM.Member(jmethod);
            return JavaVM.ToHandle(JavaVM.Construct(constructor.Class.Type, JavaVM.FromJValues(constructor.Signature, parms)));
        }

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => NewObject(jclass, constructorId, constructorParameters);

        public static unsafe IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => NewObject(jclass, constructorId, Values(constructorId, constructorParameters));

        /// <summary>
        /// The Java object of a managed type: a managed subclass of a bound Java class gets an
        /// object of that class; a type that Java sees only through its own Java callable wrapper
        /// (a listener, an implementor) is its own Java object, so it gets a handle and nothing else.
        /// </summary>
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters)
        {
            for (var t = type; t != null && t != typeof(Java.Lang.Object); t = t.BaseType) {
                var register = (RegisterAttribute)Attribute.GetCustomAttribute(t, typeof(RegisterAttribute), false);
                if (register != null && register.DoNotGenerateAcw)
                    return StartCreateInstance(register.Name, jniCtorSignature, constructorParameters);
            }
            // Mono.Android allocates an object of the type's generated Java class here; this stub
            // makes no Java object behind the new handle.
            return Java.Lang.Object.NewHandle();
        }

        public static unsafe IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters) =>
            StartCreateInstance(type, jniCtorSignature, Values(JavaVM.ParseSignature(jniCtorSignature).Parameters.Count, constructorParameters));

        public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, params JValue[] constructorParameters)
        {
            var cls = JavaVM.FindClass(jniClassName);
            if (!JavaVM.IsJavaSide(cls.Type))
                return Java.Lang.Object.NewHandle();
            // The C# constructor runs here at once; Mono.Android's StartCreateInstance only
            // allocates the Java object and leaves its constructor to FinishCreateInstance.
            return JavaVM.ToHandle(JavaVM.Construct(cls.Type, JavaVM.FromJValues(jniCtorSignature, constructorParameters)));
        }

        public static unsafe IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, JValue* constructorParameters) =>
            StartCreateInstance(jniClassName, jniCtorSignature, Values(JavaVM.ParseSignature(jniCtorSignature).Parameters.Count, constructorParameters));

        static unsafe JValue[] Values(int count, JValue* parms)
        {
            var values = new JValue[count];
            for (var i = 0; i < count; i++)
                values[i] = parms[i];
            return values;
        }

        /// <summary>
        /// The C# constructor already ran in StartCreateInstance.
        /// </summary>
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { }

        /// <summary>
        /// Every overload is empty, whereas in Mono.Android each one runs the Java constructor on
        /// the allocated instance with these arguments.
        /// </summary>
        public static unsafe void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }

        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { }

        public static unsafe void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }

        public static IntPtr NewString(string text) => JavaVM.ToHandle(text);

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var text = JavaVM.ToJava(value)?.ToString();
            // Only TransferLocalRef frees the handle; Mono.Android also frees a global reference
            // passed with TransferGlobalRef, which DeleteGlobalRef here would not free anyway.
            if (transfer == JniHandleOwnership.TransferLocalRef)
                DeleteLocalRef(value);
            return text;
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : JavaVM.ToHandle(value);

        /// <summary>
        /// Returns the given handle itself, not a new global reference as JNI does, so the result
        /// stays valid only as long as that handle; a string's or array's handle ends with
        /// DeleteLocalRef.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;

        /// <summary>
        /// Frees nothing, where JNI releases the global reference.
        /// </summary>
        public static void DeleteGlobalRef(IntPtr jobject) { }

        public static void DeleteLocalRef(IntPtr jobject) => JavaVM.DeleteLocalRef(jobject);

        /// <summary>
        /// A copy of a Java array's elements.
        /// </summary>
        public static T[] GetArray<T>(IntPtr array_ptr) => (T[])GetArray(array_ptr, JniHandleOwnership.DoNotTransfer, typeof(T));

        /// <summary>
        /// A managed copy of a Java array: strings and primitives as they are, objects as their
        /// managed peers of the element type.
        /// </summary>
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            var array = (Array)JavaVM.ToJava(array_ptr);
            if (array == null)
                return null;
            var result = Array.CreateInstance(element_type, array.Length);
            for (var i = 0; i < array.Length; i++)
                result.SetValue(Element(array.GetValue(i), element_type), i);
            if (transfer == JniHandleOwnership.TransferLocalRef)
                DeleteLocalRef(array_ptr);
            return result;
        }

        static object Element(object value, Type element_type)
        {
            if (value == null || element_type.IsInstanceOfType(value))
                return value;
            if (element_type == typeof(string))
                return value.ToString();
            return Java.Lang.Object.GetObject(JavaVM.ToHandle(value), JniHandleOwnership.DoNotTransfer, element_type);
        }

        /// <summary>
        /// A new Java array holding the elements (a managed peer as its Java object).
        /// </summary>
        public static IntPtr NewArray<T>(T[] array)
        {
            if (array == null)
                return IntPtr.Zero;
            var javaArray = typeof(IJavaObject).IsAssignableFrom(typeof(T)) ? (Array)new object[array.Length] : new T[array.Length];
            for (var i = 0; i < array.Length; i++)
                javaArray.SetValue(array[i] is IJavaObject peer ? JavaVM.ToJava(peer.Handle) : array[i], i);
            return JavaVM.ToHandle(javaArray);
        }

        public static void CopyArray<T>(IntPtr src, T[] dest)
        {
            var source = (Array)JavaVM.ToJava(src);
            for (var i = 0; i < dest.Length; i++)
                dest[i] = (T)Element(source.GetValue(i), typeof(T));
        }

        public static void CopyArray<T>(T[] src, IntPtr dest)
        {
            var target = (Array)JavaVM.ToJava(dest);
            for (var i = 0; i < src.Length; i++)
                target.SetValue(src[i] is IJavaObject peer ? JavaVM.ToJava(peer.Handle) : src[i], i);
        }
    }
}
