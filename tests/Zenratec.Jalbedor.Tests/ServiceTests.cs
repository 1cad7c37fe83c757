using System;
using System.Diagnostics;
using System.IO;
using Google.Protobuf.WellKnownTypes;
using Microsoft.Win32;
using Xunit;
using Zenratec.Lorvito.Client;
using Zenratec.Lorvito.Plugin.Iscsi.Proto;
using static Zenratec.Jalbedor.Tests.ProviderFixture;

namespace Zenratec.Jalbedor.Tests
{
    [Collection("Provider")]
    public class ServiceTests
    {
        private const int ServicePort = 11172;
        private static readonly string LockFile = Path.Combine(Path.GetTempPath(), "lorvito4-tests.lock");

        /// <summary>
        /// Sets the service's settings as a user does (Port as given, null for none; the JavaSoft
        /// keys point at stubs/java) and runs mono-service on the built service; returns its exit
        /// code (-1: still running after 30 s).
        /// </summary>
        private static int RunService(string port, string options = "")
        {
            var root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Zenratec.sln")))
                root = Path.GetDirectoryName(root);
            var java = Path.Combine(root, "stubs", "java");
            SetSetting(@"SOFTWARE\ZENRATEC\LORVITO4", "InstallPath", java);
            SetSetting(@"SOFTWARE\ZENRATEC\LORVITO4", "Port", port);
            SetSetting(@"SOFTWARE\JavaSoft\JDK", "CurrentVersion", "17");
            SetSetting(@"SOFTWARE\JavaSoft\JDK\17", "JavaHome", java);

            var start = new ProcessStartInfo("mono-service",
                $"{options} -l:{LockFile} \"{Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZenratecLorvito.exe")}\"")
            { UseShellExecute = false };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var service = Process.Start(start))
            {
                if (service.WaitForExit(30000))
                    return service.ExitCode;
                service.Kill();
                return -1;
            }
        }

        /// <summary>Sets (null: deletes) an HKLM value and writes it out at once: Mono's registry
        /// otherwise writes changes a few seconds later, and the service reads them at start.</summary>
        private static void SetSetting(string key, string name, string value)
        {
            using (var k = Registry.LocalMachine.CreateSubKey(key))
            {
                if (value == null)
                    k.DeleteValue(name, false);
                else
                    k.SetValue(name, value);
                k.Flush();
            }
        }

        /// <summary>Stops the service as a user does; leaves the Port setting as a user has it.</summary>
        private static void StopService()
        {
            if (File.Exists(LockFile))
                Process.Start("kill", File.ReadAllText(LockFile).Trim()).WaitForExit();
            SetSetting(@"SOFTWARE\ZENRATEC\LORVITO4", "Port", LorvitoPort.ToString());
        }

        [Fact]
        public void ServiceRunsTheServerUntilStopped()
        {
            try
            {
                Assert.Equal(0, RunService(ServicePort.ToString()));
                Assert.True(WaitFor(() => PortAnswers(ServicePort), 30));

                StopService();
                Assert.True(WaitFor(() => !PortAnswers(ServicePort) && !File.Exists(LockFile), 30));
            }
            finally
            {
                StopService();
            }
        }

        [Fact]
        public void ServiceWithoutANumericPortDoesNotStart()
        {
            try
            {
                // OnStart throws "The registry is corrupted.", which mono-service writes to syslog;
                // in the foreground (--debug) it then exits with 1 and leaves no lock file.
                foreach (var port in new[] { "abc", null })
                {
                    Assert.Equal(1, RunService(port, "--debug"));
                    Assert.False(File.Exists(LockFile));
                }
            }
            finally
            {
                StopService();
            }
        }

        [Fact]
        public void FirstContactWithANasGoesThroughTheStandIn()
        {
            foreach (var (serial, port, fcPorts) in new[] { ("ZN16A00001", 8080u, 2), ("ZN08B00002", 8081u, 0) })
            {
                var client = LorvitoClients.Get(NasUtil.GetNasInfo(serial));
                // The device's features decide FC: the second sample NAS has none, so its FC
                // ports are not even asked for.
                Assert.Equal(fcPorts, client.GetFcPortList().Count);

                // Seen from the stand-in itself: the client has created its dummy iSCSI target.
                var iscsi = new IscsiApi.IscsiApiClient(new LorvitoManager("localhost", LorvitoPort).Connect(new Nas("127.0.0.1", port, "", "", false)));
                Assert.Single(iscsi.GetIscsiInfo(new Empty()).IscsiInfo.TargetInfo, t => t.Alias == "ZENRATEC_SMIS_Provider");
            }
        }
    }
}
