/*
 * Checks the system-level classes against the two NAS entries in the fixture's NasInfoList.xml. It
 * covers listing, fetching and name checking of computer systems, the chassis and firmware
 * associations of a system, and that a call writes debug lines to the log folder under
 * ProgramData. Each test builds its own provider object and parses the JSON string it returns. All
 * tests run in the shared "Provider" collection, so the fixture's settings and server are in place
 * first.
 */
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;
using static Zenratec.Jalbedor.Tests.ProviderFixture;

namespace Zenratec.Jalbedor.Tests
{
    [Collection("Provider")]
    public class FoundationTests
    {
        /// <summary>
        /// Builds a system's object path from a bare serial by adding the "ZENRATEC:" prefix that
        /// the Name key carries, e.g. "ZN08B00002" becomes "ZENRATEC:ZN08B00002".
        /// </summary>
        private static JObject SystemPath(string serial) =>
            CimPath("ZENRATEC_ComputerSystem", new JObject { ["Name"] = StringKey("ZENRATEC:" + serial) });

        [Fact]
        public void StorageSystemsAreListedOnePerNas()
        {
            var router = new ZENRATEC_ComputerSystem();
            var systems = JArray.Parse(router.EnumInstances(ClassPath("ZENRATEC_ComputerSystem")));
            Assert.Equal(new[] { "ZENRATEC:ZN16A00001", "ZENRATEC:ZN08B00002" },
                systems.Select(s => (string)s["properties"]["Name"]["data"]));

            var names = JArray.Parse(router.EnumInstanceNames(ClassPath("ZENRATEC_ComputerSystem")));
            Assert.Equal(2, names.Count);

            var one = JObject.Parse(router.GetInstance(InstanceRequest(SystemPath("ZN08B00002"))));
            Assert.Equal("ZN-800:ZN08B00002", (string)one["properties"]["ElementName"]["data"]);
        }

        [Fact]
        public void GetInstanceWithoutPrefixIsMalformed()
        {
            // Passing the serial without its prefix must fail with an exception, not with an empty
            // or null result.
            var request = InstanceRequest(CimPath("ZENRATEC_ComputerSystem",
                new JObject { ["Name"] = StringKey("ZN16A00001") }));
            var error = Assert.Throws<ProviderException>(() => new ZENRATEC_ComputerSystem().GetInstance(request));
            Assert.Equal("Malformed Name: ZN16A00001", error.Message);
        }

        [Fact]
        public void ChassisIsAssociatedWithItsSystem()
        {
            var router = new ZENRATEC_ComputerSystemPackage();
            var packages = JArray.Parse(router.EnumInstances(ClassPath("ZENRATEC_ComputerSystemPackage")));
            Assert.Equal(2, packages.Count);
            Assert.Equal("ZENRATEC:ZN16A00001", (string)packages[0]["properties"]["Antecedent"]["data"]["keys"]["Tag"]["data"]);

            // Associators from a system with result class CIM_PhysicalElement must return exactly
            // one chassis; Single fails on zero or several.
            var chassis = JArray.Parse(router.Associators(InstanceRequest(SystemPath("ZN16A00001"), "CIM_PhysicalElement")));
            Assert.Equal("ZN-1600", (string)chassis.Single()["properties"]["Model"]["data"]);
            // A result class that cannot hold a package gives nothing.
            Assert.Empty(JArray.Parse(router.Associators(InstanceRequest(SystemPath("ZN16A00001"), "CIM_StorageVolume"))));
        }

        [Fact]
        public void FirmwareIsInstalledOnItsSystem()
        {
            var router = new ZENRATEC_InstalledSoftwareIdentity();
            var installed = JArray.Parse(router.EnumInstances(ClassPath("ZENRATEC_InstalledSoftwareIdentity")));
            Assert.Equal(2, installed.Count);

            var firmware = JArray.Parse(router.Associators(InstanceRequest(SystemPath("ZN08B00002"), "ZENRATEC_SoftwareIdentity")));
            Assert.Equal("4.3.4", (string)firmware.Single()["properties"]["VersionString"]["data"]);
        }

        [Fact]
        public void LogsGoToProgramData()
        {
            new ZENRATEC_ComputerSystem().EnumInstances(ClassPath("ZENRATEC_ComputerSystem"));
            // With Debug set to 1 by the fixture, the provider call above must leave at least one
            // log file holding a [DEBUG] line.
            var logs = Directory.GetFiles(Path.Combine(ProgramData, "logs"), "*.log");
            Assert.Contains(logs, f => File.ReadAllText(f).Contains("[DEBUG]"));
        }
    }
}
