/*
 * Checks the disk side of the provider: disk drives, their storage extents, physical packages,
 * firmware identities, and the associations that tie extents to drives, systems and pools. It
 * reads across the same two NAS devices as the block tests. Helpers enumerate a class, turn one
 * property into compact JSON for string comparison, and build extent and drive paths from a serial
 * and a disk id. The last tests call the drive class's static health and status mappings directly
 * and check which paths MediaPresent answers.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;
using Zenratec.Lorvito.Plugin.Storage.Proto;
using static Zenratec.Jalbedor.Tests.ProviderFixture;

namespace Zenratec.Jalbedor.Tests
{
    /// <summary>
    /// Shares the Provider collection with the block tests, so the two never run at once and each
    /// sees the other's created objects only while they exist.
    /// </summary>
    [Collection("Provider")]
    public class DiskTests
    {
        private const string Serial = "ZN16A00001";

        private static JArray Enum(SmisProviderImpl router, string className) =>
            JArray.Parse(router.EnumInstances(ClassPath(className)));

        /// <summary>
        /// Compact JSON turns arrays into text like [2] and leaves numbers bare, and the string
        /// comparisons below rely on that form.
        /// </summary>
        private static string Prop(JToken instance, string name) => instance["properties"][name]["data"].ToString(Newtonsoft.Json.Formatting.None);

        /// <summary>
        /// Only two keys are given; the DeviceID ends with the disk id, such as 0001:0006.
        /// </summary>
        private static JObject ExtentPath(string serial, string disk) => CimPath("ZENRATEC_StorageExtent", new JObject
        {
            ["CreationClassName"] = StringKey("DiskDriveLite.StorageExtent"),
            ["DeviceID"] = StringKey($"ZENRATEC:{serial}:StorageExtent{disk}"),
        });

        private static JObject DrivePath(string serial, string disk) => CimPath("ZENRATEC_DiskDrive", new JObject
        {
            ["CreationClassName"] = StringKey("DiskDriveLite.DiskDrive"),
            ["DeviceID"] = StringKey($"ZENRATEC:{serial}:DiskDrive{disk}"),
        });

        [Fact]
        public void DisksShowWithTheirExtentsPackagesAndFirmware()
        {
            // The stand-in's enclosure: three SAS disks in a pool, two SATA disks, one SATA SSD.
            var disks = Enum(new ZENRATEC_DiskDrive(), "ZENRATEC_DiskDrive")
                .Where(d => (string)d["properties"]["SystemName"]["data"] == "ZENRATEC:" + Serial).ToList();
            // The names are asserted as an ordered sequence, so enumeration order is part of the
            // check.
            Assert.Equal(new[] { "0001:0001", "0001:0002", "0001:0003", "0001:0004", "0001:0005", "0001:0006" },
                disks.Select(d => (string)d["properties"]["Name"]["data"]));
            // DiskType, HealthState, OperationalStatus, InterconnectType
            Assert.Equal(new[] { "2 5 [2] 5", "2 5 [2] 5", "2 5 [2] 5", "2 5 [2] 4", "2 5 [2] 4", "3 5 [2] 4" },
                disks.Select(d => string.Join(" ", new[] { "DiskType", "HealthState", "OperationalStatus", "InterconnectType" }.Select(p => Prop(d, p)))));

            var extents = Enum(new ZENRATEC_StorageExtent(), "ZENRATEC_StorageExtent");
            var member = extents.Single(e => (string)e["properties"]["DeviceID"]["data"] == $"ZENRATEC:{Serial}:StorageExtent0001:0001");
            Assert.Equal("[2]", Prop(member, "ExtentStatus"));
            // 4000787030016 / 512 gives 7814037168 blocks, the whole disk in 512-byte blocks.
            Assert.Equal((4000787030016UL / 512).ToString(), Prop(member, "NumberOfBlocks"));

            // Six disks on this NAS and seven, one failed, on the other.
            Assert.Equal(13, Enum(new ZENRATEC_Realizes(), "ZENRATEC_Realizes").Count);
            Assert.Equal(13, Enum(new ZENRATEC_ElementSoftwareIdentity(), "ZENRATEC_ElementSoftwareIdentity").Count);
            Assert.Equal(13, Enum(new ZENRATEC_MediaPresent(), "ZENRATEC_MediaPresent").Count);
            // Chassis and NAS firmware beside the disks' packages and firmware.
            var packages = Enum(new ZENRATEC_PhysicalPackage(), "ZENRATEC_PhysicalPackage");
            // 13 disk packages plus the two chassis; the 15 software identities below are likewise
            // 13 disk firmware plus two NAS firmware.
            Assert.Equal(15, packages.Count);
            Assert.Contains(packages, p => (string)p["properties"]["Tag"]["data"] == $"ZENRATEC:{Serial}:DISK0001:0006"
                && (string)p["properties"]["Model"]["data"] == "SSD-480");
            var software = Enum(new ZENRATEC_SoftwareIdentity(), "ZENRATEC_SoftwareIdentity");
            Assert.Equal(15, software.Count);
            Assert.Contains(software, s => (string)s["properties"]["VersionString"]["data"] == "4.3.6");

            var drive = JArray.Parse(new ZENRATEC_MediaPresent().Associators(InstanceRequest(ExtentPath(Serial, "0001:0006"))));
            // From the extent in slot 0006, MediaPresent returns a single drive, with DiskType 3.
            Assert.Equal("3", Prop(drive.Single(), "DiskType"));
        }

        [Fact]
        public void DisksAndExtentsAreDevicesOfTheirSystem()
        {
            var router = new ZENRATEC_SystemDevice();
            // PartComponent paths carry SystemName as a key, so the links are filtered to Serial
            // there.
            var parts = Enum(router, "ZENRATEC_SystemDevice").Select(l => l["properties"]["PartComponent"]["data"])
                .Where(p => (string)p["keys"]["SystemName"]["data"] == "ZENRATEC:" + Serial).ToList();
            // Six drives and six extents, one of each per disk.
            Assert.Equal(6, parts.Count(p => (string)p["class_name"] == "ZENRATEC_DiskDrive"));
            Assert.Equal(6, parts.Count(p => (string)p["class_name"] == "ZENRATEC_StorageExtent"));
        }

        [Fact]
        public void DiskExtentsAreComponentsOfTheirPools()
        {
            var router = new ZENRATEC_ConcreteComponent();
            string Group(JToken link) => (string)link["properties"]["GroupComponent"]["data"]["keys"]["InstanceID"]["data"];
            string Part(JToken link) => (string)link["properties"]["PartComponent"]["data"]["keys"]["DeviceID"]["data"];
            string Extent(string disk) => $"ZENRATEC:{Serial}:StorageExtent{disk}";
            var links = Enum(router, "ZENRATEC_ConcreteComponent");
            // A disk of the seeded pool is part of the primordial Data pool and of the pool itself; the SSD of none.
            Assert.Contains(links, l => Group(l) == $"ZENRATEC:BlockServices.PrimordialStoragePool:{Serial}:Data" && Part(l) == Extent("0001:0001"));
            Assert.Contains(links, l => Group(l) == $"ZENRATEC:BlockServices.ConcreteStoragePool:{Serial}:1" && Part(l) == Extent("0001:0001"));
            Assert.DoesNotContain(links, l => Part(l) == Extent("0001:0006"));
            // The failed disk in slot 7 of the NAS at 8081 belongs to no pool.
            Assert.DoesNotContain(links, l => Part(l) == "ZENRATEC:ZN08B00002:StorageExtent0001:0007");

            JArray Associators(JObject path, string resultClass = null) => JArray.Parse(router.Associators(InstanceRequest(path, resultClass)));
            // Order is asserted: the primordial pool comes before pool 1.
            Assert.Equal(new[] { "PrimordialStoragePool2", "1" },
                Associators(ExtentPath(Serial, "0001:0001")).Select(p => (string)p["properties"]["PoolID"]["data"]));
            Assert.Equal("PrimordialStoragePool4", (string)Associators(ExtentPath(Serial, "0001:0006")).Single()["properties"]["PoolID"]["data"]);
            // FirstOrDefault with the if means the check runs only when some extent reports
            // ExtentStatus [13]; the test passes without it otherwise. PathOf builds the path from
            // the instance's CreationClassName and DeviceID.
            var free = Enum(new ZENRATEC_StorageExtent(), "ZENRATEC_StorageExtent").FirstOrDefault(e => Prop(e, "ExtentStatus") == "[13]");
            if (free != null)
                Assert.Equal("PrimordialStoragePool1", (string)Associators(PathOf(free, "CreationClassName", "DeviceID")).Single()["properties"]["PoolID"]["data"]);

            // From the pool: the extents of its disks; from a primordial pool, another class's path or
            // a result class an extent cannot be: nothing.
            JObject Pool(string id) => CimPath("ZENRATEC_StoragePool", new JObject { ["InstanceID"] = StringKey(id) });
            // Pool 1 yields the extents of slots 0001 to 0003, in that order.
            Assert.Equal(new[] { Extent("0001:0001"), Extent("0001:0002"), Extent("0001:0003") },
                Associators(Pool($"ZENRATEC:BlockServices.ConcreteStoragePool:{Serial}:1")).Select(e => (string)e["properties"]["DeviceID"]["data"]));
            Assert.Empty(Associators(Pool($"ZENRATEC:BlockServices.PrimordialStoragePool:{Serial}:Data")));
            Assert.Empty(Associators(DrivePath(Serial, "0001:0001")));
            // A result class an extent cannot be filters every result out.
            Assert.Empty(Associators(Pool($"ZENRATEC:BlockServices.ConcreteStoragePool:{Serial}:1"), "CIM_DiskDrive"));
        }

        [Fact]
        public void DiskHealthAndStatusMapToCimValues()
        {
            var health = new[] { DiskHealth.Types.Value.HealthGood, DiskHealth.Types.Value.HealthWarning, DiskHealth.Types.Value.HealthBad, DiskHealth.Types.Value.Unknown };
            // Traced pairwise: good gives 5, warning 10, bad 30, unknown 0.
            Assert.Equal(new ushort[] { 5, 10, 30, 0 }, health.Select(h => DiskDriveLite.DiskDrive.GetHealthState(new DiskInfo { Health = h })));
            var status = new[] { DiskStatus.Types.Value.Good, DiskStatus.Types.Value.Error, DiskStatus.Types.Value.Rebuilding, DiskStatus.Types.Value.Unknown };
            // Good gives 2, error 6, rebuilding 19, unknown 0.
            Assert.Equal(new ushort[] { 2, 6, 19, 0 }, status.Select(s => DiskDriveLite.DiskDrive.GetOperationalStatus(new DiskInfo { Status = s })));
        }

        [Fact]
        public void MediaPresentAnswersOnlyForItsOwnPaths()
        {
            var router = new ZENRATEC_MediaPresent();
            // The result class names the extent end, so the one extent of the drive in slot 0002
            // comes back.
            var extent = JArray.Parse(router.Associators(InstanceRequest(DrivePath(Serial, "0001:0002"), "CIM_StorageExtent")));
            Assert.Equal($"ZENRATEC:{Serial}:StorageExtent0001:0002", (string)extent.Single()["properties"]["DeviceID"]["data"]);
            // A result class the other end cannot hold, or a path of another class, gives nothing.
            Assert.Empty(JArray.Parse(router.Associators(InstanceRequest(DrivePath(Serial, "0001:0002"), "CIM_StoragePool"))));
            var system = CimPath("ZENRATEC_ComputerSystem", new JObject { ["Name"] = StringKey("ZENRATEC:" + Serial) });
            // A path of another class gives an empty array, whereas an unknown disk of the right
            // class below throws.
            Assert.Empty(JArray.Parse(router.Associators(InstanceRequest(system))));
            // A disk the enclosure does not hold is NotFound.
            var error = Assert.Throws<ProviderException>(() => router.Associators(InstanceRequest(DrivePath(Serial, "0001:0099"))));
            Assert.Equal(CimStatus.NotFound, error.Status);
        }
    }
}
