/*
 * Prepares the provider's environment once for every test class in the "Provider" collection. It
 * copies NasInfoList.xml into a temp ProgramData folder, points the provider's registry key at
 * that folder with Debug on, and launches LorvitoServer.exe under mono, waiting until its port
 * accepts connections. Dispose stops that process. The static helpers build the JSON request
 * strings and object paths that the tests pass to the provider objects.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Zenratec.Jalbedor.Tests
{
    /// <summary>
    /// Sets the provider's settings the way a user does: ProgramData in the registry, holding the
    /// sample NasInfoList.xml, and debug logging on. Starts the stand-in Lorvito server on the port
    /// LorvitoClient dials before any test runs and ends it after the last.
    /// </summary>
    public class ProviderFixture : IDisposable
    {
        public static readonly string ProgramData = Path.Combine(Path.GetTempPath(), "jalbedor-tests");
        public const string Key = @"HKEY_LOCAL_MACHINE\SOFTWARE\ZENRATEC\JALBEDOR";

        public ProviderFixture()
        {
            Directory.CreateDirectory(ProgramData);
            // Overwrite is true, so a copy left by an earlier run is replaced.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NasInfoList.xml"),
                Path.Combine(ProgramData, "NasInfoList.xml"), true);
            Registry.SetValue(Key, "ProgramData", ProgramData);
            Registry.SetValue(Key, "Debug", 1, RegistryValueKind.DWord);

            var start = new ProcessStartInfo("mono", $"\"{Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LorvitoServer.exe")}\" --port={LorvitoPort}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            server = Process.Start(start);
            // Both streams are redirected and read asynchronously by handlers that drop each line.
            // This keeps the server's output out of the test output and stops a full pipe from
            // stalling the process.
            server.OutputDataReceived += (s, e) => { };
            server.ErrorDataReceived += (s, e) => { };
            server.BeginOutputReadLine();
            server.BeginErrorReadLine();
            // Polls every 200 ms for up to 30 seconds. If the port never answers, the constructor
            // throws and every test in the collection fails.
            if (!WaitFor(() => PortAnswers(LorvitoPort), 30))
                throw new InvalidOperationException("The stand-in Lorvito server does not answer on port " + LorvitoPort);
        }

        public const int LorvitoPort = 11171;
        private readonly Process server;

        public void Dispose()
        {
            // Kills the process only while it is still running; WaitForExit then blocks until it
            // has fully exited.
            if (!server.HasExited)
                server.Kill();
            server.WaitForExit();
        }

        public static bool PortAnswers(int port)
        {
            try
            {
                // Any successful connect counts as answering, and the client is disposed at once.
                // A refused connection raises SocketException and gives false; other exceptions
                // propagate.
                using (var client = new TcpClient())
                {
                    client.Connect("localhost", port);
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        /// <summary>Polls the condition every 200 ms for up to the given seconds.</summary>
        public static bool WaitFor(Func<bool> condition, int seconds)
        {
            for (var deadline = DateTime.Now.AddSeconds(seconds); DateTime.Now < deadline; Thread.Sleep(200))
            {
                if (condition())
                    return true;
            }
            // One last check after the deadline, so with 0 seconds the condition is still tested
            // once.
            return condition();
        }

        public static string ClassPath(string className) =>
            new JObject { ["class_path"] = CimPath(className, new JObject()) }.ToString();

        /// <summary>
        /// With no result class given, the request carries result_class as JSON null.
        /// </summary>
        public static string InstanceRequest(JToken instancePath, string resultClass = null) =>
            new JObject { ["instance_path"] = instancePath, ["result_class"] = resultClass }.ToString();

        public static JObject CimPath(string className, JObject keys) =>
            new JObject { ["name_space"] = "root/zenratec", ["class_name"] = className, ["keys"] = keys };

        public static JObject StringKey(string value) => new JObject { ["type"] = 5632, ["data"] = value };

        /// <summary>The object path of a returned instance: its class and the given key properties.</summary>
        public static JObject PathOf(JToken instance, params string[] keyNames)
        {
            var keys = new JObject();
            foreach (var name in keyNames)
                keys[name] = instance["properties"][name];
            // Each key keeps the whole property token, both type and data, as the path key.
            return CimPath((string)instance["class_name"], keys);
        }
    }

    /// <summary>
    /// Classes marked [Collection("Provider")] share this single fixture instance, and their tests
    /// do not run in parallel with one another.
    /// </summary>
    [CollectionDefinition("Provider")]
    public class ProviderCollection : ICollectionFixture<ProviderFixture> { }
}
