/*
 * Starts a local Python server process on a free loopback port and waits until it accepts
 * connections, so tests can use Url at once; Dispose stops it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Soldevio.PTA2.Tests
{
    /// <summary>
    /// Runs stubs/server.py on a free port of 127.0.0.1 for as long as the test needs it.
    /// </summary>
    public sealed class StandInServer : IDisposable
    {
        readonly Process process;

        public String Url { get; }

        public StandInServer(int tokenLifetimeSeconds = 3600, [CallerFilePath] String testFile = "")
        {
            // Port 0 lets the system pick a free port; the listener is stopped so the script can
            // bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            // CallerFilePath gives this source file's path, so two levels above its folder is the
            // repository root holding stubs/server.py.
            var script = Path.Combine(Path.GetDirectoryName(testFile), "..", "..", "stubs", "server.py");
            // The script path is quoted so a path with spaces stays one argument; the port follows
            // it.
            var start = new ProcessStartInfo("python3", "\"" + script + "\" " + port) { UseShellExecute = false, RedirectStandardOutput = true };
            start.EnvironmentVariables["TOKEN_LIFETIME"] = tokenLifetimeSeconds.ToString();
            process = Process.Start(start);
            Url = "http://127.0.0.1:" + port;

            // Attempts 0 to 99 sleep 100 ms after a refused connection. Attempt 100's exception is
            // not caught, so startup fails after about ten seconds.
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port))
                        return;
                }
                catch (SocketException) when (attempt < 100)
                {
                    Thread.Sleep(100);
                }
            }
        }

        public void Dispose()
        {
            // A test may dispose the server early and the fixture disposes it again; HasExited
            // makes the second call only wait.
            if (!process.HasExited)
                process.Kill();
            process.WaitForExit();
        }
    }
}
