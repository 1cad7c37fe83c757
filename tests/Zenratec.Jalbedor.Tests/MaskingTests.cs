/*
 * Drives the masking and mapping methods of the FC NAS through InvokeMethod requests, then checks
 * the resulting views through enumeration, GetInstance and Associators on the association
 * providers. ExposePaths with no controller creates a view for a new initiator and returns that
 * view's controller path. Tests that do so hide it again afterwards, leaving LUN1 unmapped for the
 * other tests that share the provider collection. Helpers turn enumerated instances into object
 * paths with PathOf, pick the one service per NAS by SystemName, and wrap arrays and method
 * arguments in the typed JSON shape the requests use.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;
using static Zenratec.Jalbedor.Tests.ProviderFixture;

namespace Zenratec.Jalbedor.Tests
{
    /// <summary>Masking and mapping on the NAS with FC (ZN16A00001), against its seeded LUN1.</summary>
    [Collection("Provider")]
    public class MaskingTests
    {
        private const string System = "ZENRATEC:ZN16A00001";
        /// <summary>
        /// Key property names for device paths (controllers, volumes) and for service paths; PathOf
        /// copies only these from an instance.
        /// </summary>
        private static readonly string[] DeviceKeys = { "CreationClassName", "DeviceID", "SystemCreationClassName", "SystemName" };
        private static readonly string[] ServiceKeys = { "CreationClassName", "Name", "SystemCreationClassName", "SystemName" };

        private static string Data(JToken instance, string name) => (string)instance["properties"][name]["data"];

        private static JArray Enum(SmisProviderImpl router, string className) => JArray.Parse(router.EnumInstances(ClassPath(className)));

        private static List<JToken> Associated(SmisProviderImpl router, JToken path, string resultClass) =>
            JArray.Parse(router.Associators(InstanceRequest(path, resultClass))).ToList();

        /// <summary>
        /// Single expects exactly one service of the class per NAS and throws if the system has
        /// none or several.
        /// </summary>
        private static JObject Service(SmisProviderImpl router, string className, string system = System) =>
            PathOf(Enum(router, className).Single(s => Data(s, "SystemName") == system), ServiceKeys);

        /// <summary>
        /// Wraps items as a typed array argument by OR-ing 0x2000 into the element type code, e.g.
        /// 0x1600 becomes 0x3600.
        /// </summary>
        private static JObject Array(int type, IEnumerable<JToken> items) => new JObject { ["type"] = type | 0x2000, ["data"] = new JArray(items) };

        /// <summary>
        /// Builds an InvokeMethod request from the path, the method name and named arguments, each
        /// sent as {name, data}, and parses the JSON response, which the tests read for return and
        /// out_args.
        /// </summary>
        private static JObject Invoke(SmisProviderImpl router, JObject path, string method, params (string, JObject)[] args) =>
            JObject.Parse(router.InvokeMethod(new JObject
            {
                ["object_path"] = path, ["method"] = method,
                ["in_args"] = new JArray(args.Select(a => new JObject { ["name"] = a.Item1, ["data"] = a.Item2 })),
            }.ToString()));

        /// <summary>ExposePaths or HidePaths of LUN1 on the given controllers; returns the call's response.</summary>
        private static JObject Paths(string method, string naa, JToken[] controllers, params string[] initiators) =>
            PathsOn(System, method, naa, controllers, initiators);

        private static JObject PathsOn(string system, string method, string naa, JToken[] controllers, params string[] initiators)
        {
            var router = new ZENRATEC_ControllerConfigurationService();
            // Every call sends all three arrays: LUNames holding the one NAA, InitiatorPortIDs and
            // ProtocolControllers. An empty initiator list is used when acting on an existing
            // controller.
            return Invoke(router, Service(router, "ZENRATEC_ControllerConfigurationService", system), method,
                ("LUNames", Array(0x1600, new[] { new JValue(naa) })),
                ("InitiatorPortIDs", Array(0x1600, initiators.Select(i => new JValue(i)))),
                ("ProtocolControllers", Array(0x1100, controllers)));
        }

        /// <summary>
        /// Reads the controller paths from the out argument named ProtocolControllers; the list
        /// sits at data.data because the argument is itself a typed array.
        /// </summary>
        private static JArray OutControllers(JObject response) =>
            (JArray)response["out_args"].Single(a => (string)a["name"] == "ProtocolControllers")["data"]["data"];

        /// <summary>
        /// Selects the volume named LUN1 on the given system; Single throws unless exactly one
        /// matches.
        /// </summary>
        private static JToken Lun1(string system = System) =>
            Enum(new ZENRATEC_StorageVolume(), "ZENRATEC_StorageVolume").Single(v => Data(v, "SystemName") == system && Data(v, "ElementName") == "LUN1");

        /// <summary>The FC controllers of this NAS: both of its initiators log in at port 1.</summary>
        private static List<JObject> FcControllers() =>
            Enum(new ZENRATEC_SCSIProtocolController(), "ZENRATEC_SCSIProtocolController")
                .Where(c => Data(c, "CreationClassName") == "MaskingAndMapping.FC.SCSIProtocolController" && Data(c, "SystemName") == System)
                .Select(c => PathOf(c, DeviceKeys)).ToList();

        /// <summary>
        /// The first FC controller, for tests that need just one FC view.
        /// </summary>
        private static JObject FcController() => FcControllers()[0];

        /// <summary>
        /// Device IDs of the volumes the controller exposes, found by Associators through
        /// ProtocolControllerForUnit; the result is empty when the view maps nothing.
        /// </summary>
        private static IEnumerable<string> VolumesOf(JToken controller) =>
            Associated(new ZENRATEC_ProtocolControllerForUnit(), controller, "CIM_StorageVolume").Select(v => Data(v, "DeviceID"));

        [Fact]
        public void ViewsShowFcInitiatorsAndAnExposedIscsiView()
        {
            const string initiator = "iqn.1991-05.com.microsoft:masking-views";
            var lun = Lun1();
            // Exposing LUN1 to a new iSCSI initiator with no controllers given creates one view;
            // its path is the only controller returned.
            var iscsi = (JObject)OutControllers(Paths("ExposePaths", Data(lun, "Name"), new JToken[0], initiator)).Single();
            var fc = FcController();
            // Everything after the expose runs inside try, so the finally hides the new view even
            // when an assertion fails.
            try
            {
                var spcs = new ZENRATEC_SCSIProtocolController();
                Assert.Contains(Enum(spcs, "ZENRATEC_SCSIProtocolController"), c => Data(c, "DeviceID") == (string)iscsi["keys"]["DeviceID"]["data"]);
                // GetInstance on each controller path must return the same DeviceID, for both the
                // FC and the iSCSI controller.
                foreach (var path in new[] { fc, iscsi })
                    Assert.Equal((string)path["keys"]["DeviceID"]["data"], Data(JObject.Parse(spcs.GetInstance(InstanceRequest(path))), "DeviceID"));

                var ids = new ZENRATEC_StorageHardwareID();
                var hardwareIds = Enum(ids, "ZENRATEC_StorageHardwareID");
                var iscsiId = hardwareIds.Single(h => Data(h, "StorageID") == initiator);
                // The first hardware ID whose IDType is 2 stands for the FC side; the iSCSI one is
                // matched by its StorageID.
                var fcId = hardwareIds.First(h => (ushort)h["properties"]["IDType"]["data"] == 2);
                foreach (var id in new[] { iscsiId, fcId })
                    Assert.Equal(Data(id, "StorageID"), Data(JObject.Parse(ids.GetInstance(InstanceRequest(PathOf(id, "InstanceID")))), "StorageID"));

                Assert.Equal(new[] { Data(lun, "DeviceID") }, VolumesOf(iscsi));
                Assert.Contains(Enum(new ZENRATEC_ProtocolControllerForUnit(), "ZENRATEC_ProtocolControllerForUnit"),
                    u => (string)u["properties"]["Dependent"]["data"]["keys"]["DeviceID"]["data"] == Data(lun, "DeviceID"));
                Assert.Contains(Associated(new ZENRATEC_ProtocolControllerForUnit(), PathOf(lun, DeviceKeys), "CIM_SCSIProtocolController"),
                    c => Data(c, "DeviceID") == (string)iscsi["keys"]["DeviceID"]["data"]);

                var sap = new ZENRATEC_SAPAvailableForElement();
                Assert.EndsWith(",t,0x0001", Data(Associated(sap, iscsi, "CIM_ProtocolEndpoint").Single(), "Name"));
                // An FC controller's DeviceID begins with its endpoint's name before the first
                // '|', so splitting there must give the endpoint that Associators returns.
                Assert.Equal(((string)fc["keys"]["DeviceID"]["data"]).Split('|')[0], Data(Associated(sap, fc, "CIM_ProtocolEndpoint").Single(), "Name"));
                Assert.NotEmpty(Enum(sap, "ZENRATEC_SAPAvailableForElement"));

                var privileges = Enum(new ZENRATEC_AuthorizedPrivilege(), "ZENRATEC_AuthorizedPrivilege");
                // The new initiator's privilege is the one whose InstanceID ends in '|' plus the
                // initiator. From it, AuthorizedSubject leads to the hardware ID, and
                // AuthorizedTarget, with no result class filter, leads to the iSCSI controller.
                var privilege = PathOf(privileges.Single(p => Data(p, "InstanceID").EndsWith("|" + initiator)), "InstanceID");
                Assert.Equal(initiator, Data(Associated(new ZENRATEC_AuthorizedSubject(), privilege, "CIM_StorageHardwareID").Single(), "StorageID"));
                Assert.Equal((string)iscsi["keys"]["DeviceID"]["data"], Data(Associated(new ZENRATEC_AuthorizedTarget(), privilege, null).Single(), "DeviceID"));
                Assert.Contains(privileges, p => Data(p, "InstanceID").Contains(".FC."));
                Assert.NotEmpty(Enum(new ZENRATEC_AuthorizedSubject(), "ZENRATEC_AuthorizedSubject"));
                Assert.NotEmpty(Enum(new ZENRATEC_AuthorizedTarget(), "ZENRATEC_AuthorizedTarget"));

                // The system path is built from only the CreationClassName and Name keys. Each
                // service, capability and setting class below must be reached from it exactly
                // once.
                var system = PathOf(Enum(new ZENRATEC_ComputerSystem(), "ZENRATEC_ComputerSystem").Single(s => Data(s, "Name") == System), "CreationClassName", "Name");
                Assert.Single(Associated(new ZENRATEC_HostedService(), system, "CIM_ControllerConfigurationService"));
                Assert.Single(Associated(new ZENRATEC_HostedService(), system, "CIM_StorageHardwareIDManagementService"));
                Assert.Single(Associated(new ZENRATEC_ElementCapabilities(), system, "CIM_ProtocolControllerMaskingCapabilities"));
                Assert.Single(Associated(new ZENRATEC_ElementSettingData(), system, "CIM_StorageClientSettingData"));
                Assert.Single(Associated(new ZENRATEC_ElementSettingData(), PathOf(iscsiId, "InstanceID"), "CIM_StorageClientSettingData"));
                // Both the FC and the iSCSI controller must be devices of the FC NAS.
                foreach (var path in new[] { fc, iscsi })
                    Assert.Equal(System, Data(Associated(new ZENRATEC_SystemDevice(), path, "CIM_ComputerSystem").Single(), "Name"));
                var idService = Service(new ZENRATEC_StorageHardwareIDManagementService(), "ZENRATEC_StorageHardwareIDManagementService");
                Assert.Contains(Associated(new ZENRATEC_ConcreteDependency(), idService, "CIM_StorageHardwareID"), h => Data(h, "StorageID") == initiator);
                // The ?. yields null for dependencies whose Dependent has no DeviceID key, so
                // those are skipped instead of throwing.
                Assert.Contains(Enum(new ZENRATEC_ConcreteDependency(), "ZENRATEC_ConcreteDependency"),
                    d => (string)d["properties"]["Dependent"]["data"]["keys"]["DeviceID"]?["data"] == (string)iscsi["keys"]["DeviceID"]["data"]);

                // One of each per NAS in NasInfoList.xml.
                Assert.Equal(2, Enum(new ZENRATEC_StorageClientSettingData(), "ZENRATEC_StorageClientSettingData").Count);
                Assert.Equal(2, Enum(new ZENRATEC_ProtocolControllerMaskingCapabilities(), "ZENRATEC_ProtocolControllerMaskingCapabilities").Count);
                Assert.Equal(2, Enum(new ZENRATEC_StorageHardwareIDManagementService(), "ZENRATEC_StorageHardwareIDManagementService").Count);
                Assert.Equal(2, Enum(new ZENRATEC_ControllerConfigurationService(), "ZENRATEC_ControllerConfigurationService").Count);
            }
            finally
            {
                // Hides LUN1 on the returned controller to undo the expose; the response is not
                // checked.
                Paths("HidePaths", Data(lun, "Name"), new JToken[] { iscsi });
            }
        }

        [Fact]
        public void ExposePathsAndHidePathsChangeIscsiAndFcViews()
        {
            var lun = Lun1();
            string naa = Data(lun, "Name"), volume = Data(lun, "DeviceID");
            // Round trip on one iSCSI view: the expose creates it holding LUN1, the hide empties
            // it, and exposing again on the same controller restores LUN1. Each call on an
            // existing controller returns 0.
            var iscsi = (JObject)OutControllers(Paths("ExposePaths", naa, new JToken[0], "iqn.1991-05.com.microsoft:masking-expose")).Single();
            Assert.Equal(new[] { volume }, VolumesOf(iscsi));
            Assert.Equal(0, (int)Paths("HidePaths", naa, new JToken[] { iscsi })["return"]);
            Assert.Empty(VolumesOf(iscsi));
            Assert.Equal(0, (int)Paths("ExposePaths", naa, new JToken[] { iscsi })["return"]);
            Assert.Equal(new[] { volume }, VolumesOf(iscsi));
            // Hides the iSCSI view again before the FC steps.
            Paths("HidePaths", naa, new JToken[] { iscsi });

            // Two initiators reach LUN1 through port 1: hiding one keeps the other's path, hiding both unmaps it.
            var fcs = FcControllers();
            // Exactly two FC controllers are expected for this NAS, and the steps below index
            // both.
            Assert.Equal(2, fcs.Count);
            foreach (var fc in fcs)
                Assert.Equal(0, (int)Paths("ExposePaths", naa, new JToken[] { fc })["return"]);
            // After exposing on both controllers, the second view shows LUN1. Hiding on the first
            // must leave it there, and hiding on the second then leaves no volume, so LUN1 ends
            // unmapped.
            Assert.Equal(new[] { volume }, VolumesOf(fcs[1]));
            Assert.Equal(0, (int)Paths("HidePaths", naa, new JToken[] { fcs[0] })["return"]);
            Assert.Equal(new[] { volume }, VolumesOf(fcs[1]));
            Assert.Equal(0, (int)Paths("HidePaths", naa, new JToken[] { fcs[1] })["return"]);
            Assert.Empty(VolumesOf(fcs[1]));
        }

        [Fact]
        public void EachIqnOfATwoControllerTargetHasItsOwnController()
        {
            // On the NAS at 8081 a target has an IQN on SCA and one on SCB, so an exposed initiator has two controllers.
            const string other = "ZENRATEC:ZN08B00002", initiator = "iqn.1991-05.com.microsoft:masking-dual";
            string naa = Data(Lun1(other), "Name");
            // Exposing on the 8081 NAS returns one controller, although two exist afterwards; main
            // is the one used for cleanup.
            var main = OutControllers(PathsOn(other, "ExposePaths", naa, new JToken[0], initiator)).Single();
            try
            {
                // The new initiator's controllers are found by a DeviceID ending in '|' plus the
                // initiator; the test expects one per IQN of the target.
                var controllers = Enum(new ZENRATEC_SCSIProtocolController(), "ZENRATEC_SCSIProtocolController")
                    .Where(c => Data(c, "DeviceID").EndsWith("|" + initiator)).Select(c => PathOf(c, DeviceKeys)).ToList();
                Assert.Equal(2, controllers.Count);
                // DeviceIDs of every SystemDevice part. The ?. gives null for parts without a
                // DeviceID key, so each controller can be searched for in the list.
                var devices = Enum(new ZENRATEC_SystemDevice(), "ZENRATEC_SystemDevice").Select(l => (string)l["properties"]["PartComponent"]["data"]["keys"]["DeviceID"]?["data"]);
                var sap = new ZENRATEC_SAPAvailableForElement();
                foreach (var controller in controllers)
                {
                    // The IQN is the part of the DeviceID before the first '|'. Its endpoint's
                    // Name must be that IQN followed by ",t,0x0001", and going back from that
                    // endpoint must give only this controller.
                    string iqn = ((string)controller["keys"]["DeviceID"]["data"]).Split('|')[0];
                    Assert.Contains((string)controller["keys"]["DeviceID"]["data"], devices);
                    // The endpoint of the controller's IQN, and back from it only that controller.
                    var endpoint = Associated(sap, controller, "CIM_ProtocolEndpoint").Single();
                    Assert.Equal(iqn + ",t,0x0001", Data(endpoint, "Name"));
                    var back = Associated(sap, PathOf(endpoint, "CreationClassName", "Name", "SystemCreationClassName", "SystemName"), "CIM_SCSIProtocolController");
                    Assert.Equal((string)controller["keys"]["DeviceID"]["data"], Data(back.Single(), "DeviceID"));
                }
            }
            finally
            {
                // Cleanup hides LUN1 from main on the same NAS it was exposed on.
                PathsOn(other, "HidePaths", naa, new JToken[] { main });
            }
        }

        /// <summary>
        /// Calls CreateStorageHardwareID on the FC NAS's ID management service, sending IDType as a
        /// typed 0x90 value and StorageID through StringKey.
        /// </summary>
        private static JObject CreateHardwareId(ushort idType, string storageId)
        {
            var router = new ZENRATEC_StorageHardwareIDManagementService();
            return Invoke(router, Service(router, "ZENRATEC_StorageHardwareIDManagementService"), "CreateStorageHardwareID",
                ("IDType", new JObject { ["type"] = 0x90, ["data"] = idType }),
                ("StorageID", StringKey(storageId)));
        }

        [Fact]
        public void CreateStorageHardwareIdReturnsThePathOfAnFcOrIscsiId()
        {
            // One FC-style and one iSCSI-style ID. Each must return 0 and give a HardwareID path
            // whose instance holds the same StorageID and IDType.
            foreach (var (idType, storageId) in new[] { ((ushort)2, "2100000000990001"), ((ushort)5, "iqn.1991-05.com.microsoft:masking-id") })
            {
                var response = CreateHardwareId(idType, storageId);
                Assert.Equal(0, (int)response["return"]);
                var path = response["out_args"].Single(a => (string)a["name"] == "HardwareID")["data"]["data"];
                var id = JObject.Parse(new ZENRATEC_StorageHardwareID().GetInstance(InstanceRequest(path)));
                Assert.Equal(storageId, Data(id, "StorageID"));
                Assert.Equal(idType, (ushort)id["properties"]["IDType"]["data"]);
            }
        }

        [Fact]
        public void MaskingErrorsAnswerTheirStatus()
        {
            // IDType 3 is advertised by the capabilities but not accepted.
            Assert.Equal(1, (int)CreateHardwareId(3, "host")["return"]);

            string naa = Data(Lun1(), "Name");
            var fc = FcController();
            // Naming the same controller twice is rejected with an InvalidParameter exception, not
            // with a return code.
            var two = Assert.Throws<ProviderException>(() => Paths("ExposePaths", naa, new JToken[] { fc, fc }));
            Assert.Equal(CimStatus.InvalidParameter, two.Status);
            // An NAA that matches no LUN throws NotFound, and the message quotes the NAA.
            var none = Assert.Throws<ProviderException>(() => Paths("ExposePaths", "6000000000000000ffffffffffffffff", new JToken[0], "iqn.1991-05.com.microsoft:masking-none"));
            Assert.Equal(CimStatus.NotFound, none.Status);
            Assert.Equal("No such LUN(6000000000000000ffffffffffffffff).", none.Message);
        }
    }
}
