using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Microsoft.Win32;

namespace ZStick.Tests
{
    /// <summary>
    /// Runs the stand-in stick behind a pseudo-terminal at a path, as the README does, until disposed.
    /// With a silent program instead, the port has nothing behind it that answers. capacity is the
    /// NVM capacity code the stick reports and holds.
    /// </summary>
    internal sealed class Stick : IDisposable
    {
        public const string SerialComm = @"HARDWARE\DEVICEMAP\SERIALCOMM";
        private readonly Process socat;

        public Stick(string path, bool silent = false, byte capacity = 10)
        {
            Path = path;
            string stub = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZStickStub.exe");
            string program = silent ? "sleep 60" : "mono " + stub + " " + path + " " + capacity;
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + path + " \"EXEC:" + program + "\"") { UseShellExecute = false });
            Until(() => File.Exists(path) && (silent || Listed(path)));
        }

        public string Path { get; }

        public static bool Listed(string path)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(SerialComm))
            {
                return key != null && key.GetValue(path) != null;
            }
        }

        public static void Until(Func<bool> condition)
        {
            for (int i = 0; i < 200 && !condition(); i++)
            {
                Thread.Sleep(100);
            }
            if (!condition())
            {
                throw new TimeoutException();
            }
        }

        public void Dispose()
        {
            Process.Start("kill", "-TERM " + socat.Id).WaitForExit();
            socat.WaitForExit();
            Until(() => !Listed(Path));
        }
    }
}
