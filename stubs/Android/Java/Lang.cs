// Stand-in for the java.lang classes that the app and its libraries call (called members only).
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Java.Lang
{
    public interface IRunnable : Android.Runtime.IJavaObject
    {
        void Run();
    }

    public interface ICharSequence : Android.Runtime.IJavaObject
    {
        int Length();
        char CharAt(int index);
    }

    public sealed class Runnable : Object, IRunnable
    {
        readonly Action _Action;
        public Runnable(Action action) { _Action = action; }
        public void Run() => _Action();
    }

    public sealed class String : Object, ICharSequence
    {
        readonly string _Value;
        public String(string value) { _Value = value; }
        public int Length() => _Value.Length;
        public char CharAt(int index) => _Value[index];
        public int IndexOf(char c) => _Value.IndexOf(c);
        public override string ToJavaString() => _Value;
        public override bool Equals(object obj) => obj is String other && other._Value == _Value;
        public override int GetHashCode() => _Value.GetHashCode();
    }

    public sealed class StringBuilder : Object, ICharSequence
    {
        readonly System.Text.StringBuilder _Builder;
        public StringBuilder() { _Builder = new System.Text.StringBuilder(); }
        public StringBuilder(int capacity) { _Builder = new System.Text.StringBuilder(capacity); }
        public StringBuilder Append(string value) { _Builder.Append(value); return this; }
        public StringBuilder Append(char value) { _Builder.Append(value); return this; }
        public int Length() => _Builder.Length;
        public char CharAt(int index) => _Builder[index];
        public override string ToJavaString() => _Builder.ToString();
    }

    public sealed class Boolean : Object
    {
        public Boolean(bool value) { Value = value; }
        public bool Value { get; }
        public override string ToJavaString() => Value ? "true" : "false";
        public static explicit operator bool(Boolean value) => value.Value;
    }

    public sealed class Integer : Object
    {
        public Integer(int value) { Value = value; }
        public int Value { get; }
        public override string ToJavaString() => Value.ToString();
        public static explicit operator int(Integer value) => value.Value;
    }

    public sealed class Long : Object
    {
        public Long(long value) { Value = value; }
        public long Value { get; }
        public override string ToJavaString() => Value.ToString();
        public static explicit operator long(Long value) => value.Value;
    }

    public sealed class Double : Object
    {
        public Double(double value) { Value = value; }
        public double Value { get; }
        /// <summary>
        /// Whole values print without a fraction here, so 1 gives "1" rather than Java's "1.0".
        /// </summary>
        public override string ToJavaString() => Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public sealed class Float : Object
    {
        public Float(float value) { Value = value; }
        public float Value { get; }
        /// <summary>
        /// Like Double here, 1 gives "1" rather than Java's "1.0".
        /// </summary>
        public override string ToJavaString() => Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// A Java class: its JNI name and the C# type that stands in for it (AndroidStandIn.JavaVM).
    /// </summary>
    public sealed class Class : Object
    {
        internal Class(string jniName, System.Type type) { JniName = jniName; Type = type; }
        internal string JniName { get; }
        public System.Type Type { get; }
        public string Name => JniName.Replace('/', '.');
        public static Class FromType(System.Type type) => AndroidStandIn.JavaVM.ClassOf(type);

        public Reflect.Field GetDeclaredField(string name)
        {
            var field = Type.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly);
            return field == null ? throw new NoSuchFieldException(name) : new Reflect.Field(field);
        }
    }

    /// <summary>
    /// A Java enum constant's peer; its name and ordinal come from the Java object.
    /// </summary>
    public abstract class Enum : Object
    {
        protected Enum(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string Name() => (string)AndroidStandIn.JavaVM.Call(AndroidStandIn.JavaVM.ToJava(Handle), "name", "()Ljava/lang/String;");

        public int Ordinal() => (int)AndroidStandIn.JavaVM.Call(AndroidStandIn.JavaVM.ToJava(Handle), "ordinal", "()I");
    }

    public class Throwable : System.Exception, Android.Runtime.IJavaObject
    {
        readonly Object _Peer = new Object();
        public Throwable() { }
        public Throwable(string message) : base(message) { }
        public Throwable(string message, System.Exception cause) : base(message, cause) { }
        public IntPtr Handle => _Peer.Handle;
        public void Dispose() => _Peer.Dispose();

        public void PrintStackTrace() => Console.Error.WriteLine(this);
    }

    public class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
        public Exception(string message, System.Exception cause) : base(message, cause) { }
    }

    public class RuntimeException : Exception
    {
        public RuntimeException() { }
        public RuntimeException(string message) : base(message) { }
    }

    public class NullPointerException : RuntimeException
    {
        public NullPointerException(string message) : base(message) { }
    }

    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException() { }
        public IllegalArgumentException(string message) : base(message) { }
    }

    public class IllegalStateException : RuntimeException
    {
        public IllegalStateException() { }
        public IllegalStateException(string message) : base(message) { }
    }

    /// <summary>
    /// One peer per managed thread, so the same thread always compares equal to itself.
    /// </summary>
    public class Thread : Object
    {
        static readonly ConditionalWeakTable<System.Threading.Thread, Thread> ThreadPeers = new ConditionalWeakTable<System.Threading.Thread, Thread>();

        readonly System.Threading.Thread _Thread;

        Thread(System.Threading.Thread thread) { _Thread = thread; }

        public static Thread CurrentThread() => For(System.Threading.Thread.CurrentThread);

        internal static Thread For(System.Threading.Thread thread) => ThreadPeers.GetValue(thread, t => new Thread(t));

        /// <summary>
        /// Null for a thread that was never named, unlike Java, where every thread has a name such
        /// as "main" or "Thread-0".
        /// </summary>
        public string Name => _Thread.Name;

        public long Id => _Thread.ManagedThreadId;

        public static void Sleep(long millis) => System.Threading.Thread.Sleep((int)millis);

        /// <summary>
        /// A new thread that runs the action once started; it does not keep the process alive.
        /// </summary>
        public Thread(Action runnable) : this(new System.Threading.Thread(() => runnable()) { IsBackground = true })
        {
            ThreadPeers.AddOrUpdate(_Thread, this);
        }

        /// <summary>
        /// The priority is only stored in this stub and never applied to the managed thread,
        /// whereas Java passes it on to the scheduler.
        /// </summary>
        public int Priority { get; set; } = 5;

        /// <summary>
        /// Starting a thread twice throws .NET's ThreadStateException here rather than Java's
        /// IllegalThreadStateException.
        /// </summary>
        public void Start() => _Thread.Start();
    }

    public sealed class Runtime : Object
    {
        static readonly Runtime Instance = new Runtime();

        public static Runtime GetRuntime() => Instance;

        public long MaxMemory() => GC.GetGCMemoryInfo().TotalAvailableMemoryBytes;

        public long TotalMemory() => GC.GetGCMemoryInfo().HeapSizeBytes;

        public long FreeMemory() => Math.Max(0, GC.GetGCMemoryInfo().HeapSizeBytes - GC.GetTotalMemory(false));

    }

    public static class JavaSystem
    {
        public static void Gc() => GC.Collect();

        public static long CurrentTimeMillis() => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

    }

    public static class Character
    {
        public const sbyte DirectionalityLeftToRight = 0;
        public const sbyte DirectionalityRightToLeft = 1;
        public const sbyte DirectionalityRightToLeftArabic = 2;
        public const sbyte DirectionalityOtherNeutrals = 13;

        /// <summary>
        /// Hebrew letters are right-to-left, Arabic script is right-to-left Arabic, other letters
        /// left-to-right and everything else neutral.
        /// </summary>
        public static sbyte GetDirectionality(char ch)
        {
            if (ch >= '\u0590' && ch <= '\u05FF')
                return DirectionalityRightToLeft;
            if ((ch >= '\u0600' && ch <= '\u06FF') || (ch >= '\u0750' && ch <= '\u077F') || (ch >= '\uFB50' && ch <= '\uFDFF') || (ch >= '\uFE70' && ch <= '\uFEFF'))
                return DirectionalityRightToLeftArabic;
            // Every non-letter, digits and spaces included, is other neutral here, while Java
            // gives digits European number and spaces whitespace; letters of other right-to-left
            // scripts such as Syriac come out left-to-right here, where Java gives them
            // right-to-left Arabic.
            return char.IsLetter(ch) ? DirectionalityLeftToRight : DirectionalityOtherNeutrals;
        }
    }
}

namespace Java.Lang
{
    public class UnsupportedOperationException : RuntimeException
    {
        public UnsupportedOperationException(string message) : base(message) { }
    }

    public class ClassCastException : RuntimeException
    {
        public ClassCastException() { }
        public ClassCastException(string message) : base(message) { }
    }
}
namespace Java.Lang.Reflect
{
    /// <summary>
    /// A field of a stand-in class, found by its Java name among the C# object's fields.
    /// </summary>
    public sealed class Field : AccessibleObject
    {
        readonly System.Reflection.FieldInfo _Field;

        internal Field(System.Reflection.FieldInfo field) { _Field = field; }

        /// <summary>
        /// The field's value on the Java object behind obj, as its managed peer.
        /// </summary>
        public Java.Lang.Object Get(Java.Lang.Object obj)
        {
            if (!Accessible && !_Field.IsPublic)
                throw new Java.Lang.IllegalAccessException(_Field.Name);
            var value = _Field.GetValue(AndroidStandIn.JavaVM.ToJava(obj.Handle));
            return Java.Lang.Object.GetObject(AndroidStandIn.JavaVM.ToHandle(value), Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof(Java.Lang.Object));
        }
    }

    public class AccessibleObject : Java.Lang.Object
    {
        public bool Accessible { get; set; }
    }
}

namespace Java.Lang
{
    public class IllegalAccessException : Exception
    {
        public IllegalAccessException(string message) : base(message) { }
    }

    public class NoSuchFieldException : Exception
    {
        public NoSuchFieldException(string message) : base(message) { }
    }
}
