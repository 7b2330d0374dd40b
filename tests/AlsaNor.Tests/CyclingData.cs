/*
 * Starts python3 running cyclingdata.py on a free loopback port, serving a fresh temporary folder.
 * The constructor waits until that port accepts connections, then sets http_proxy to it. Tests in
 * the "cyclingdata" collection share one instance. They put files under the folder's data/Cycling
 * path, or overwrite or remove them, with ServeSample, Serve and Withdraw. Dispose kills the
 * server and deletes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace AlsaNor.Tests
{
    /// <summary>
    /// Runs the stand-in data server on a free port, serving a folder of the tests' own, and points
    /// the app's fixed URLs at it through http_proxy, as the README does.
    /// </summary>
    public class CyclingData : IDisposable
    {
        /// <summary>
        /// Holds cyclingdata.py, and the sample feeds under sample/data/Cycling.
        /// </summary>
        static readonly string Stub = Path.Combine(AppContext.BaseDirectory, "cyclingdata");
        readonly string _folder = Path.Combine(Path.GetTempPath(), "cyclingdata-" + Guid.NewGuid().ToString("N"));
        readonly Process _server;

        public CyclingData()
        {
            // Feed("") is the data/Cycling folder itself, so the whole path exists before the
            // server starts.
            Directory.CreateDirectory(Feed(""));
            // Binding port 0 lets the OS pick a free port; the listener is stopped again so the
            // server can bind that port.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            var port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            var start = new ProcessStartInfo("python3") { RedirectStandardError = true };
            foreach (var argument in new[] { Path.Combine(Stub, "cyclingdata.py"), port.ToString(), _folder })
                start.ArgumentList.Add(argument);
            _server = Process.Start(start);
            // Reading the redirected stderr keeps its pipe from filling and blocking the server.
            _server.BeginErrorReadLine();
            // Tries to connect up to 101 times, 100 ms apart, about ten seconds in all. At tries
            // 100 the filter is false, so the SocketException leaves the constructor.
            for (var tries = 0; ; tries++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Dispose();
                    break;
                }
                catch (SocketException) when (tries < 100)
                {
                    Thread.Sleep(100);
                }
            }
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
        }

        public static string Sample(string name) => Path.Combine(Stub, "sample", "data", "Cycling", name);

        string Feed(string name) => Path.Combine(_folder, "data", "Cycling", name);

        public void ServeSample(string name) => File.Copy(Sample(name), Feed(name), true);

        public void Serve(string name, string xml) => File.WriteAllText(Feed(name), xml);

        public void Withdraw(string name) => File.Delete(Feed(name));

        public void Dispose()
        {
            _server.Kill();
            _server.WaitForExit();
            Directory.Delete(_folder, true);
        }
    }

    /// <summary>
    /// Tests marked with this collection name get the one CyclingData, made before the first of
    /// them and disposed after the last.
    /// </summary>
    [CollectionDefinition("cyclingdata")]
    public class CyclingDataCollection : ICollectionFixture<CyclingData>
    {
    }
}
