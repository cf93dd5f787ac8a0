using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Tests.Helpers
{
    /// <summary>
    /// The host program (stubs/Host) run as a user runs it, in a process of its own (the app's
    /// managers are one per process) on a fresh device folder: a command a line on its input, the
    /// screen it prints after each, which shows no crash.
    /// </summary>
    sealed class HostRun : IDisposable
    {
        readonly Process _Process;
        readonly char[] _Buffer = new char[4096];

        public string Screen { get; private set; }

        /// <summary>
        /// The device folder of the run.
        /// </summary>
        public string Device { get; } = Path.Combine(TestDevice.Root, "host-" + Guid.NewGuid().ToString("N"));

        public HostRun(params string[] options)
        {
            var dotnet = Path.GetFileNameWithoutExtension(Environment.ProcessPath) == "dotnet" ? Environment.ProcessPath : "dotnet";
            var info = new ProcessStartInfo(dotnet) { RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false };
            info.ArgumentList.Add(typeof(StandIn.Host.Session).Assembly.Location);
            info.ArgumentList.Add("--device");
            info.ArgumentList.Add(Device);
            info.ArgumentList.Add("--fresh");
            foreach (var option in options)
                info.ArgumentList.Add(option);
            _Process = Process.Start(info);
            Screen = ReadScreen();
        }

        /// <summary>
        /// Everything printed up to the next prompt.
        /// </summary>
        string ReadScreen()
        {
            var text = new StringBuilder();
            while (!text.ToString().EndsWith("> "))
            {
                var read = _Process.StandardOutput.ReadAsync(_Buffer, 0, _Buffer.Length);
                Assert.True(read.Wait(TimeSpan.FromSeconds(90)), "the host printed no prompt after: " + text);
                Assert.True(read.Result > 0, "the host ended after: " + text);
                text.Append(_Buffer, 0, read.Result);
            }
            return text.ToString(0, text.Length - 2).TrimEnd();
        }

        public string Do(string command)
        {
            _Process.StandardInput.WriteLine(command);
            _Process.StandardInput.Flush();
            Screen = ReadScreen();
            Assert.DoesNotContain("crash:", Screen);
            return Screen;
        }

        /// <summary>
        /// The app's log so far (logcat.txt in the device folder).
        /// </summary>
        public string Logcat
        {
            get
            {
                using (var log = new StreamReader(new FileStream(Path.Combine(Device, "logcat.txt"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    return log.ReadToEnd();
            }
        }

        /// <summary>
        /// A first start walked through the splash (location granted, the startup message
        /// cancelled, the country chosen, France where none is named) and the onboarding (camera
        /// granted, the tutorial) to the home feed.
        /// </summary>
        public void ToHome(string country = null)
        {
            Do("grant");
            Until("Welcome to the new season of looks.");
            Do("button Cancel");
            Until("acceptCountryButton");
            if (country != null)
                Do("pick countryPickerSpinner " + country);
            Do("tap acceptCountryButton");
            Until("CameraAccessGoButton");
            Do("tap CameraAccessGoButton");
            Do("grant");
            Until("PagerPager page 1 of 3");
            Do("swipe PagerPager left");
            Do("swipe PagerPager left");
            Do("tap GetStartedButton");
            Until("HomeButton (selected)");
        }

        /// <summary>
        /// Waits until the screen shows the text.
        /// </summary>
        public string Until(string text)
        {
            for (int i = 0; i < 15 && !Screen.Contains(text); i++)
                Do("wait");
            Assert.Contains(text, Screen);
            return Screen;
        }

        public void Dispose()
        {
            try
            {
                _Process.StandardInput.WriteLine("quit");
                if (!_Process.WaitForExit(10000))
                    _Process.Kill();
            }
            catch (Exception)
            {
            }
            _Process.Dispose();
        }
    }
}
