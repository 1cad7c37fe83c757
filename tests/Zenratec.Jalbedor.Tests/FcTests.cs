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
        }
    }
}
