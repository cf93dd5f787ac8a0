// Stand-in for Java.Interop (Mono.Android): the cast helper of Java objects.
using System;
using Android.Runtime;

namespace Java.Interop
{
    public static class JavaObjectExtensions
    {
        public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject => Android.Runtime.Extensions.JavaCast<TResult>(instance);
    }
}
