// Stand-in for android.os.Process: the app runs in the host's process, so killing it marks the
// stand-in device's app process as killed (AndroidStandIn.Device.ProcessKilled) for the host.
namespace Android.OS
{
    public static class Process
    {
        public static int MyPid() => System.Environment.ProcessId;

        public static void KillProcess(int pid)
        {
            if (pid == MyPid())
                AndroidStandIn.Device.ProcessKilled = true;
        }
    }
}
