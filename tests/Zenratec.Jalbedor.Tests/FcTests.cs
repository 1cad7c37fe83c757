using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;
using static Zenratec.Jalbedor.Tests.ProviderFixture;

namespace Zenratec.Jalbedor.Tests
{
    [Collection("Provider")]
    public class FcTests
    {
        private static JArray Enum(SmisProviderImpl router, string className) =>
            JArray.Parse(router.EnumInstances(ClassPath(className)));

        private static string Data(JToken instance, string name) => (string)instance["properties"][name]["data"];

        [Fact]
        public void EachFcPortGivesAPortAndATargetEndpoint()
        {
            // Only the 8080 NAS has the FC feature; the 8081 one answers FC calls with an error, so
            // listing at all shows that no FC call went to it.
            var ports = Enum(new ZENRATEC_FCPort(), "ZENRATEC_FCPort");
            var wwpns = new[] { "500000001f900001", "500000001f900002" };
            Assert.Equal(wwpns, ports.Select(p => Data(p, "DeviceID")));
            Assert.All(ports, p => Assert.Equal("ZENRATEC:ZN16A00001", Data(p, "SystemName")));
            Assert.Equal("14025000000", Data(ports[0], "Speed"));

            var endpoints = Enum(new ZENRATEC_SCSIProtocolEndpoint(), "ZENRATEC_SCSIProtocolEndpoint");
            Assert.Equal(wwpns, endpoints.Select(e => Data(e, "Name")));
            Assert.Equal("3", Data(endpoints[0], "Role"));

            // The associations name the same ports and endpoints (iSCSI ones come from other providers).
            string Key(JToken a, string end, string key) => (string)a["properties"][end]["data"]["keys"][key]["data"];
            var hosted = Enum(new ZENRATEC_HostedAccessPoint(), "ZENRATEC_HostedAccessPoint")
                .Where(a => (string)a["properties"]["Dependent"]["data"]["class_name"] == "ZENRATEC_SCSIProtocolEndpoint");
            Assert.Equal(wwpns, hosted.Select(a => Key(a, "Dependent", "Name")));
            Assert.All(hosted, a => Assert.Equal("ZENRATEC:ZN16A00001", Key(a, "Antecedent", "Name")));
            var router = new ZENRATEC_DeviceSAPImplementation();
            var implementations = Enum(router, "ZENRATEC_DeviceSAPImplementation")
                .Where(a => (string)a["properties"]["Antecedent"]["data"]["class_name"] == "ZENRATEC_FCPort");
            Assert.Equal(wwpns, implementations.Select(a => Key(a, "Antecedent", "DeviceID")));
            Assert.Equal(wwpns, implementations.Select(a => Key(a, "Dependent", "Name")));
            // Traversal from a port is not served: nothing, and no error.
            Assert.Empty(JArray.Parse(router.Associators(InstanceRequest(PathOf(ports[0], "CreationClassName", "DeviceID", "SystemCreationClassName", "SystemName")))));
        }

        [Fact]
        public void FcPortsAreDevicesOfTheirSystem()
        {
            var router = new ZENRATEC_SystemDevice();
            var devices = Enum(router, "ZENRATEC_SystemDevice")
                .Where(a => (string)a["properties"]["PartComponent"]["data"]["class_name"] == "ZENRATEC_FCPort");
            Assert.Equal(new[] { "500000001f900001", "500000001f900002" },
                devices.Select(a => (string)a["properties"]["PartComponent"]["data"]["keys"]["DeviceID"]["data"]));
            Assert.All(devices, a => Assert.Equal("ZENRATEC:ZN16A00001", (string)a["properties"]["GroupComponent"]["data"]["keys"]["Name"]["data"]));
            // Traversal from the system to its FC ports is not served: nothing, and no error.
            Assert.Empty(JArray.Parse(router.Associators(InstanceRequest(CimPath("ZENRATEC_ComputerSystem",
                new JObject { ["Name"] = StringKey("ZENRATEC:ZN16A00001") }), "ZENRATEC_FCPort"))));
        }
    }
}
