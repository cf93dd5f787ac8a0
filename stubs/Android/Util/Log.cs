// Stand-in for android.util.Log: the device's log (logcat) is the process's standard error.
using System;

namespace Android.Util
{
    public static class Log
    {
        static int Write(string level, string tag, string message)
        {
            Console.Error.WriteLine("{0}/{1}: {2}", level, tag, message);
            return message.Length;
        }

        public static int Info(string tag, string msg) => Write("I", tag, msg);

        /// <summary>
        /// The message is formatted with the arguments; an exception among them is also written out.
        /// </summary>
        public static int Warn(string tag, string format, params object[] args)
        {
            var message = args.Length == 0 ? format : string.Format(format, args);
            foreach (var arg in args)
                if (arg is Exception exception)
                    message += Environment.NewLine + exception;
            return Write("W", tag, message);
        }

        public static int Error(string tag, string msg) => Write("E", tag, msg);
    }
}
