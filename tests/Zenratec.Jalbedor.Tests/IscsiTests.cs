using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;
using static Zenratec.Jalbedor.Tests.ProviderFixture;

namespace Zenratec.Jalbedor.Tests
{
    [Collection("Provider")]
    public class IscsiTests
    {
        private static JArray Enum(SmisProviderImpl router) =>
            JArray.Parse(router.EnumInstances(ClassPath(router.GetType().Name)));

        private static string Data(JToken instance, string property) => (string)instance["properties"][property]["data"];

        /// <summary>The IQNs of every target on every NAS, as the device reports them now.</summary>
        private static string[] Iqns() => NasUtil.GetNasInfoList()
            .SelectMany(nas => LorvitoClients.Get(nas).GetIscsiInfo().TargetInfo.SelectMany(t => t.Iqn.Values)).ToArray();

        [Fact]
        public void IscsiTargetPortsAreListed()
        {
            var iqns = Iqns();
            // One iSCSI endpoint and one session per IQN (the provider's own target is among them).
            Assert.NotEmpty(iqns);
            Assert.Equal(iqns.Select(i => i + ",t,0x0001").OrderBy(n => n),
                Enum(new ZENRATEC_iSCSIProtocolEndpoint()).Select(e => Data(e, "Name")).OrderBy(n => n));
            var sessions = Enum(new ZENRATEC_iSCSISession());
            Assert.Equal(iqns.OrderBy(n => n), sessions.Select(s => Data(s, "EndPointName")).OrderBy(n => n));
            // The NAS at 8081 has two controllers, so each of its targets has two IQNs; every session has its own key.
            Assert.Equal(iqns.Length, sessions.Select(s => Data(s, "InstanceID")).Distinct().Count());

            // Per NAS: the portal's TCP endpoint, and the connected data ports eth1 and eth3 (eth0 manages, eth2 is unplugged).
            Assert.Equal(new[] { "TCP:3260", "TCP:3260" }, Enum(new ZENRATEC_TCPProtocolEndpoint()).Select(e => Data(e, "Name")));
            Assert.Equal(new[] { "IP:eth1:192.168.10.11", "IP:eth3:192.168.30.11", "IP:eth1:192.168.10.11", "IP:eth3:192.168.30.11" },
                Enum(new ZENRATEC_IPProtocolEndpoint()).Select(e => Data(e, "Name")));
            var ports = Enum(new ZENRATEC_EthernetPort());
            Assert.Equal(new[] { "eth1.0", "eth3.0", "eth1.0", "eth3.0" }, ports.Select(p => Data(p, "DeviceID")));
            Assert.Equal(new[] { "ZENRATEC:ZN16A00001", "ZENRATEC:ZN16A00001", "ZENRATEC:ZN08B00002", "ZENRATEC:ZN08B00002" }, ports.Select(p => Data(p, "SystemName")));
            // The connection reports the iSCSI version the capabilities support, 0.
            Assert.Equal(0, (int)Enum(new ZENRATEC_iSCSIConnection()).First()["properties"]["ActiveiSCSIVersion"]["data"]);

            // One of each fixed object per NAS.
            foreach (SmisProviderImpl router in new SmisProviderImpl[] { new ZENRATEC_SystemSpecificCollection(), new ZENRATEC_iSCSIConnection(),
                new ZENRATEC_iSCSISessionSettings(), new ZENRATEC_iSCSIConnectionSettings(), new ZENRATEC_iSCSISessionStatistics(),
                new ZENRATEC_iSCSILoginStatistics(), new ZENRATEC_iSCSISessionFailures(), new ZENRATEC_iSCSICapabilities(),
                new ZENRATEC_iSCSIConfigurationCapabilities(), new ZENRATEC_iSCSIConfigurationService(),
                new ZENRATEC_HostedCollection(), new ZENRATEC_MemberOfCollection() })
                Assert.Equal(2, Enum(router).Count);

            // iSCSI endpoint -> TCP endpoint per IQN, plus TCP endpoint -> eth1 per NAS; the same for the network pipes.
            Assert.Equal(iqns.Length + 2, Enum(new ZENRATEC_BindsTo()).Count);
            Assert.Equal(iqns.Length + 2, Enum(new ZENRATEC_EndpointOfNetworkPipe()).Count);
        }

        [Fact]
        public void BindsToFollowsTheEndpointStack()
        {
            var router = new ZENRATEC_BindsTo();
            var endpoint = Enum(new ZENRATEC_iSCSIProtocolEndpoint()).First(e => Data(e, "SystemName") == "ZENRATEC:ZN08B00002");
            var endpointPath = PathOf(endpoint, "CreationClassName", "Name", "SystemCreationClassName", "SystemName");

            var tcp = JArray.Parse(router.Associators(InstanceRequest(endpointPath))).Single();
            Assert.Equal("ZENRATEC:ZN08B00002", Data(tcp, "SystemName"));
            var tcpPath = PathOf(tcp, "CreationClassName", "Name", "SystemCreationClassName", "SystemName");
            // eth3 does not carry the iSCSI service, so only eth1 binds to the portal.
            var ip = JArray.Parse(router.Associators(InstanceRequest(tcpPath, "CIM_IPProtocolEndpoint"))).Single();
            Assert.Equal("IP:eth1:192.168.10.11", Data(ip, "Name"));
            // A result class that cannot hold the far end gives nothing.
            Assert.Empty(JArray.Parse(router.Associators(InstanceRequest(endpointPath, "CIM_IPProtocolEndpoint"))));

            // The portal group membership answers Associators in both directions (the provider returns no far ends).
            var member = new ZENRATEC_MemberOfCollection();
            var link = Enum(member).First();
            Assert.Empty(JArray.Parse(member.Associators(InstanceRequest(link["properties"]["Collection"]["data"]))));
            Assert.Empty(JArray.Parse(member.Associators(InstanceRequest(link["properties"]["Member"]["data"]))));
        }

        [Fact]
        public void SharedAssociationsHoldTheIscsiPorts()
        {
            var iqns = Iqns();
            var endpoint = Enum(new ZENRATEC_iSCSIProtocolEndpoint()).First();
            var endpointPath = PathOf(endpoint, "CreationClassName", "Name", "SystemCreationClassName", "SystemName");

            // Each iSCSI endpoint is implemented by the connected data ports of its NAS.
            var ports = JArray.Parse(new ZENRATEC_DeviceSAPImplementation().Associators(InstanceRequest(endpointPath)));
            Assert.Equal(new[] { "eth1.0", "eth3.0" }, ports.Select(p => Data(p, "DeviceID")));
            var dependencies = JArray.Parse(new ZENRATEC_ConcreteDependency().EnumInstances(ClassPath("ZENRATEC_ConcreteDependency")));
            Assert.Equal(iqns.Length, dependencies.Count(d => (string)d["properties"]["Dependent"]["data"]["class_name"] == "ZENRATEC_SystemSpecificCollection"));

            // The three iSCSI access points answer Associators (the FC one only enumerates).
            var hosted = new ZENRATEC_HostedAccessPoint();
            Assert.Empty(JArray.Parse(hosted.Associators(InstanceRequest(endpointPath))));
            Assert.Empty(JArray.Parse(hosted.Associators(InstanceRequest(CimPath("ZENRATEC_ComputerSystem",
                new JObject { ["Name"] = StringKey("ZENRATEC:ZN16A00001") })))));
            var services = JArray.Parse(new ZENRATEC_HostedService().Associators(InstanceRequest(CimPath("ZENRATEC_ComputerSystem",
                new JObject { ["Name"] = StringKey("ZENRATEC:ZN16A00001") }), "ZENRATEC_iSCSIConfigurationService")));
            Assert.Single(services);
        }
    }
}
