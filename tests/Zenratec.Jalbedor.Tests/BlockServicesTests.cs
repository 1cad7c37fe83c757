/*
 * Drives the block-storage provider classes through the same JSON requests the CIM server sends:
 * pools, capabilities, settings, the configuration service, volumes, jobs and the associations
 * between them. The data comes from two NAS devices, Serial and OtherSerial. Small helpers build
 * object paths and typed in-args, Invoke wraps InvokeMethod, and Out picks one out-arg's value.
 * Follow polls a returned job until it stops Running. Tests that create a pool or volume remove it
 * in a finally block, because other tests in the collection count the same instances.
 */
using System;
using System.Linq;
using System.Threading;
using Newtonsoft.Json.Linq;
using Xunit;
using static Zenratec.Jalbedor.Tests.ProviderFixture;

namespace Zenratec.Jalbedor.Tests
{
    /// <summary>
    /// Tests with the same collection name run one at a time rather than in parallel. A pool or
    /// volume made here therefore shows in another test's enumeration until it is removed.
    /// </summary>
    [Collection("Provider")]
    public class BlockServicesTests
    {
        /// <summary>
        /// Serial is the NAS most assertions target. OtherSerial is the second NAS, used to show
        /// that a path naming it is answered from that device and that counts cover both.
        /// </summary>
        private const string Serial = "ZN16A00001", OtherSerial = "ZN08B00002";
        private const ulong GiB = 1UL << 30;
        /// <summary>
        /// These codes go into the type field of each in-arg's data wrapper built by Arg. Each call
        /// below pairs a value with one code, e.g. a uint64 size with Uint64 and an object path
        /// with Ref.
        /// </summary>
        private const int String = 0x1600, StringArray = 0x3600, Uint16 = 0x90, Uint64 = 0xb0, Ref = 0x1100;

        private static JArray Enum(SmisProviderImpl router, string className) => JArray.Parse(router.EnumInstances(ClassPath(className)));
        /// <summary>
        /// A property value sits under properties, then the property name, then data.
        /// </summary>
        private static JToken Data(JToken instance, string name) => instance["properties"][name]["data"];
        private static JObject Key(string id) => new JObject { ["InstanceID"] = StringKey(id) };
        private static JObject Arg(string name, int type, JToken data) =>
            new JObject { ["name"] = name, ["data"] = new JObject { ["type"] = type, ["data"] = data } };

        private static JObject ServicePath() => CimPath("ZENRATEC_StorageConfigurationService", new JObject {
            ["CreationClassName"] = StringKey("BlockServices.StorageConfigurationService"), ["Name"] = StringKey("ZENRATEC:" + Serial),
            ["SystemCreationClassName"] = StringKey("Array.StorageSystem"), ["SystemName"] = StringKey("ZENRATEC:" + Serial) });
        /// <summary>
        /// The InstanceID joins kind, serial and id. For example, PoolPath("Primordial", "Free")
        /// gives ZENRATEC:BlockServices.PrimordialStoragePool:ZN16A00001:Free, and the serial
        /// defaults to Serial.
        /// </summary>
        private static JObject PoolPath(string kind, string id, string serial = Serial) => CimPath("ZENRATEC_StoragePool", Key($"ZENRATEC:BlockServices.{kind}StoragePool:{serial}:{id}"));
        /// <summary>
        /// Volumes are keyed by a DeviceID that ends in LUN and the number, so VolumePath(1) names
        /// LUN1 on Serial.
        /// </summary>
        private static JObject VolumePath(uint lun) => CimPath("ZENRATEC_StorageVolume", new JObject {
            ["CreationClassName"] = StringKey("BlockServices.StorageVolume"), ["DeviceID"] = StringKey($"ZENRATEC:{Serial}:LUN{lun}"),
            ["SystemCreationClassName"] = StringKey("Array.StorageSystem"), ["SystemName"] = StringKey("ZENRATEC:" + Serial) });

        /// <summary>Calls a method as the CIM server does and gives back its JSON answer.</summary>
        private static JObject Invoke(SmisProviderImpl router, JObject path, string method, params JObject[] args) =>
            JObject.Parse(router.InvokeMethod(new JObject { ["object_path"] = path, ["method"] = method, ["in_args"] = new JArray(args) }.ToString()));
        /// <summary>
        /// Single throws if the answer lacks the named out-arg or repeats it, so a missing Job or
        /// Pool fails the test at once.
        /// </summary>
        private static JToken Out(JObject answer, string name) => answer["out_args"].Single(a => (string)a["name"] == name)["data"]["data"];

        /// <summary>Reads the job until it leaves Running (4), at most ten times; gives every state read.</summary>
        private static JObject[] Follow(JToken job)
        {
            var router = new ZENRATEC_ConcreteJob();
            var reads = new System.Collections.Generic.List<JObject>();
            // The first read always happens; after that, reading goes on only while the last state
            // is 4. The sleep in the iterator runs after every read. A job still Running after ten
            // reads (about a second) comes back as ten Running states, and the callers' checks on
            // the last state then fail.
            for (int i = 0; i < 10 && (reads.Count == 0 || (int)Data(reads.Last(), "JobState") == 4); i++, Thread.Sleep(100))
                reads.Add(JObject.Parse(router.GetInstance(InstanceRequest(job))));
            return reads.ToArray();
        }

        [Fact]
        public void PoolsCapabilitiesAndSettingsOfEachNas()
        {
            var pools = new ZENRATEC_StoragePool();
            var all = Enum(pools, "ZENRATEC_StoragePool");
            // One enumeration returns the pools of both NAS. The serial sits between colons in
            // each InstanceID, so this keeps only Serial's pools.
            var mine = all.Where(p => ((string)Data(p, "InstanceID")).Contains(":" + Serial + ":")).ToList();
            Assert.Contains(mine, p => (string)Data(p, "ElementName") == "Pool1" && !(bool)Data(p, "Primordial"));
            // Primordial pools are sized from the enclosure: five 4 TB disks are free or in pools, one SSD caches.
            Func<string, ulong> size = name => (ulong)Data(mine.Single(p => (string)Data(p, "ElementName") == name), "TotalManagedSpace");
            // Free, Data and Spare together hold five disks of 4000787030016 bytes, which is
            // 20003935150080 bytes, however the disks are split between them.
            Assert.Equal(5 * 4000787030016UL, size("Free") + size("Data") + size("Spare"));
            Assert.Equal(480103981056UL, size("Cache"));
            // Four primordial pools per NAS (Free, Data, Spare and Cache, as read above) across
            // two NAS.
            Assert.Equal(2 * 4, all.Count(p => (bool)Data(p, "Primordial")));

            var pool1 = JObject.Parse(pools.GetInstance(InstanceRequest(PoolPath("Concrete", "1"))));
            Assert.Equal("Pool1", (string)Data(pool1, "ElementName"));
            Assert.Equal(new[] { 2 }, Data(pool1, "OperationalStatus").Select(s => (int)s));  // a ready pool is OK
            // On the NAS at 8081 a disk of pool 1 warns, so the pool is in Warning: degraded.
            var warning = JObject.Parse(pools.GetInstance(InstanceRequest(PoolPath("Concrete", "1", OtherSerial))));
            Assert.Equal(new[] { 3 }, Data(warning, "OperationalStatus").Select(s => (int)s));
            Assert.Equal("Free", (string)Data(JObject.Parse(pools.GetInstance(InstanceRequest(PoolPath("Primordial", "Free")))), "ElementName"));
            var range = Invoke(pools, PoolPath("Concrete", "1"), "GetSupportedSizeRange");
            Assert.Equal(0, (int)range["return"]);
            // The maximum is 90 percent of the remaining space, truncated to whole bytes, then
            // rounded down to whole GiB. For example, 10000000000 remaining gives 9000000000,
            // which rounds down to 8 GiB, 8589934592. The expected value comes from the pool read
            // above, so no space may change between the two calls.
            Assert.Equal((ulong)((ulong)Data(pool1, "RemainingManagedSpace") * 0.9) / GiB * GiB, (ulong)Out(range, "MaximumVolumeSize"));
            Assert.Equal(GiB, (ulong)Out(range, "MinimumVolumeSize"));

            // Capabilities of both kinds answer their lookups; CreateSetting names the pool's RAID setting.
            var capabilities = new ZENRATEC_StorageCapabilities();
            var allCaps = Enum(capabilities, "ZENRATEC_StorageCapabilities").Select(c => (string)Data(c, "InstanceID")).ToList();
            // Two primordial capabilities per NAS across two NAS.
            Assert.Equal(2 * 2, allCaps.Count(id => id.Contains("Primordial")));
            Assert.Contains($"ZENRATEC:BlockServices.ConcreteStorageCapabilities:{Serial}:1", allCaps);
            var concreteCaps = CimPath("ZENRATEC_StorageCapabilities", Key($"ZENRATEC:BlockServices.ConcreteStorageCapabilities:{Serial}:1"));
            Assert.Equal(1, (int)Data(JObject.Parse(capabilities.GetInstance(InstanceRequest(concreteCaps))), "PackageRedundancyDefault"));
            var freeCaps = JObject.Parse(capabilities.GetInstance(InstanceRequest(CimPath("ZENRATEC_StorageCapabilities",
                Key($"ZENRATEC:BlockServices.PrimordialStorageCapabilities:{Serial}:Free")))));
            Assert.Equal(5, (int)Data(freeCaps, "ElementType"));
            var setting = Invoke(capabilities, concreteCaps, "CreateSetting");
            Assert.Equal(0, (int)setting["return"]);
            // The new setting is of the ConcreteStorageSetting kind, and its InstanceID ends in
            // RAID_5, the pool's RAID setting.
            Assert.Equal($"ZENRATEC:BlockServices.ConcreteStorageSetting:{Serial}:RAID_5", (string)Out(setting, "NewSetting")["keys"]["InstanceID"]["data"]);

            // Settings: seven RAID settings, the primordial one and the volume setting per NAS; each kind answers GetInstance.
            var settings = new ZENRATEC_StorageSetting();
            // Nine settings per NAS, counted over both NAS.
            Assert.Equal(2 * 9, Enum(settings, "ZENRATEC_StorageSetting").Count);
            var volumeSetting = CimPath("ZENRATEC_StorageSetting", Key($"ZENRATEC:BlockServices.StorageVolumeSetting:{Serial}:RAID_5"));
            Assert.Equal($"ZENRATEC:BlockServices.StorageVolumeSetting:{Serial}:RAID_5", (string)Data(JObject.Parse(settings.GetInstance(InstanceRequest(volumeSetting))), "InstanceID"));

            var configCaps = new ZENRATEC_StorageConfigurationCapabilities();
            var configCapsPath = CimPath("ZENRATEC_StorageConfigurationCapabilities", Key("ZENRATEC:BlockServices.StorageConfigurationCapabilities:" + Serial));
            // One configuration capabilities instance per NAS; the service below likewise has one
            // per NAS.
            Assert.Equal(2, Enum(configCaps, "ZENRATEC_StorageConfigurationCapabilities").Count);
            Assert.Equal(new[] { 2, 5 }, Data(JObject.Parse(configCaps.GetInstance(InstanceRequest(configCapsPath))), "SupportedStorageElementTypes").Select(t => (int)t));
            var service = new ZENRATEC_StorageConfigurationService();
            Assert.Equal(2, Enum(service, "ZENRATEC_StorageConfigurationService").Count);
            Assert.Equal("ZENRATEC:" + Serial, (string)Data(JObject.Parse(service.GetInstance(InstanceRequest(ServicePath()))), "Name"));

            // Associations: the pool's system, its volumes and its primordial pool; the capabilities' setting.
            var hosted = new ZENRATEC_HostedStoragePool();
            // One HostedStoragePool link per pool, primordial pools included, so the two counts
            // match.
            Assert.Equal(all.Count, Enum(hosted, "ZENRATEC_HostedStoragePool").Count);
            // Single requires exactly one hosting system, the one named by Serial.
            Assert.Equal("ZENRATEC:" + Serial, (string)Data(JArray.Parse(hosted.Associators(InstanceRequest(PoolPath("Concrete", "1")))).Single(), "Name"));
            var allocated = new ZENRATEC_AllocatedFromStoragePool();
            // The null-conditional lets links whose Dependent has no DeviceID key, such as a pool
            // allocated from a pool, be checked without throwing.
            Assert.Contains(Enum(allocated, "ZENRATEC_AllocatedFromStoragePool"), a => (string)a["properties"]["Dependent"]["data"]["keys"]["DeviceID"]?["data"] == $"ZENRATEC:{Serial}:LUN1");
            var fromPool = JArray.Parse(allocated.Associators(InstanceRequest(PoolPath("Concrete", "1"))));
            Assert.Contains(fromPool, v => (string)Data(v, "ElementName") == "LUN1");
            // From pool 1, the associators include both the LUN1 volume allocated from it and the
            // primordial Data pool it is allocated from.
            Assert.Contains(fromPool, v => (string)Data(v, "ElementName") == "Data");
            var associated = new ZENRATEC_StorageSettingsAssociatedToCapabilities();
            Assert.NotEmpty(Enum(associated, "ZENRATEC_StorageSettingsAssociatedToCapabilities"));
            Assert.Equal("RAID_5", (string)Data(JArray.Parse(associated.Associators(InstanceRequest(concreteCaps))).Single(), "ElementName"));
            // Exactly one setting is tied to pool 1's capabilities, both as an associator and as a
            // reference.
            Assert.Single(JArray.Parse(associated.References(InstanceRequest(concreteCaps))));
        }

        [Fact]
        public void SharedAssociationsHoldTheBlockElements()
        {
            // The system path carries only the Name key.
            var system = CimPath("ZENRATEC_ComputerSystem", new JObject { ["Name"] = StringKey("ZENRATEC:" + Serial) });

            // The second argument of InstanceRequest names the result class, so only the
            // capabilities end of the pool's links comes back.
            var caps = JArray.Parse(new ZENRATEC_ElementCapabilities().Associators(InstanceRequest(PoolPath("Concrete", "1"), "ZENRATEC_StorageCapabilities")));
            Assert.Equal($"ZENRATEC:BlockServices.ConcreteStorageCapabilities:{Serial}:1", (string)Data(caps.Single(), "InstanceID"));
            var service = JArray.Parse(new ZENRATEC_HostedService().Associators(InstanceRequest(system, "ZENRATEC_StorageConfigurationService")));
            Assert.Equal("ZENRATEC:" + Serial, (string)Data(service.Single(), "Name"));
            Assert.Contains(Enum(new ZENRATEC_ElementSettingData(), "ZENRATEC_ElementSettingData"),
                e => (string)e["properties"]["ManagedElement"]["data"]["keys"]["DeviceID"]?["data"] == $"ZENRATEC:{Serial}:LUN1");
            // The volume path leads through SystemDevice to the single system named by Serial.
            var volumeSystem = JArray.Parse(new ZENRATEC_SystemDevice().Associators(InstanceRequest(VolumePath(1), "ZENRATEC_ComputerSystem")));
            Assert.Equal("ZENRATEC:" + Serial, (string)Data(volumeSystem.Single(), "Name"));
        }

        [Fact]
        public void PoolIsCreatedFromFreeDisksAndDeleted()
        {
            var service = new ZENRATEC_StorageConfigurationService();
            // Extents are passed as object path strings for slots 4 and 5, formatted as four hex
            // digits (0004 and 0005). These are two disks of Serial that the disk tests show
            // outside pool 1.
            var extents = new JArray(new[] { 4, 5 }.Select(slot => "root/zenratec:ZENRATEC_StorageExtent.CreationClassName=\"DiskDriveLite.StorageExtent\"," +
                $"DeviceID=\"ZENRATEC:{Serial}:StorageExtent0001:{slot:x4}\",SystemCreationClassName=\"Array.StorageSystem\",SystemName=\"ZENRATEC:{Serial}\""));
            var created = Invoke(service, ServicePath(), "CreateOrModifyStoragePool", Arg("ElementName", String, "BlockTestPool"), Arg("InExtents", StringArray, extents));
            // 4096 means a job was started. Its reference comes back in the Job out-arg and the
            // new pool's path in Pool.
            Assert.Equal(4096, (int)created["return"]);
            try
            {
                // The pool is building when the job is first read, then the job completes.
                var reads = Follow(Out(created, "Job"));
                // Distinct lets the job be read as Running several times before it completes,
                // while still requiring both states in that order.
                Assert.Equal(new[] { 4, 7 }, reads.Select(r => (int)Data(r, "JobState")).Distinct());
                Assert.Equal(90, (int)Data(reads[0], "PercentComplete"));

                // The job's single affected element is the new pool itself, matched to the Pool
                // out-arg by InstanceID.
                var affected = JArray.Parse(new ZENRATEC_AffectedJobElement().Associators(InstanceRequest(Out(created, "Job"))));
                Assert.Equal("BlockTestPool", (string)Data(affected.Single(), "ElementName"));
                Assert.Equal(Out(created, "Pool")["keys"]["InstanceID"]["data"], Data(affected.Single(), "InstanceID"));
            }
            finally
            {
                // The delete runs even when an assertion above fails, so the pool is not left for
                // other tests. Its job is followed to completion (7) before the enumeration below
                // checks that the pool is gone.
                var deleted = Invoke(service, ServicePath(), "DeleteStoragePool", Arg("Pool", Ref, Out(created, "Pool")));
                Assert.Equal(4096, (int)deleted["return"]);
                Assert.Equal(7, (int)Data(Follow(Out(deleted, "Job")).Last(), "JobState"));
            }
            Assert.DoesNotContain(Enum(new ZENRATEC_StoragePool(), "ZENRATEC_StoragePool"), p => (string)Data(p, "ElementName") == "BlockTestPool");
        }

        [Fact]
        public void VolumeIsCreatedResizedAndReturned()
        {
            var volumes = new ZENRATEC_StorageVolume();
            // The seeded LUN1 exists once on each NAS.
            Assert.Equal(2, Enum(volumes, "ZENRATEC_StorageVolume").Count(v => (string)Data(v, "ElementName") == "LUN1"));
            Assert.Equal("LUN1", (string)Data(JObject.Parse(volumes.GetInstance(InstanceRequest(VolumePath(1)))), "ElementName"));

            var service = new ZENRATEC_StorageConfigurationService();
            var created = Invoke(service, ServicePath(), "CreateOrModifyElementFromStoragePool", Arg("ElementName", String, "BlockTestLun"),
                Arg("Size", Uint64, GiB), Arg("ElementType", Uint16, 2), Arg("InPool", Ref, PoolPath("Concrete", "1")));
            Assert.Equal(4096, (int)created["return"]);
            var volume = Out(created, "TheElement");
            try
            {
                // The LUN is processing when the job is first read (two thirds done), then ready.
                var reads = Follow(Out(created, "Job"));
                // Without Distinct, this requires exactly one Running read followed by a completed
                // one.
                Assert.Equal(new[] { 4, 7 }, reads.Select(r => (int)Data(r, "JobState")));
                Assert.Equal(66, (int)Data(reads[0], "PercentComplete"));
                var made = JObject.Parse(volumes.GetInstance(InstanceRequest(volume)));
                Assert.Equal("BlockTestLun", (string)Data(made, "ElementName"));
                // Size is checked as block count times block size, so any block size passes as
                // long as the product is exactly 1 GiB.
                Assert.Equal(GiB, (ulong)Data(made, "NumberOfBlocks") * (ulong)Data(made, "BlockSize"));

                // A resize passes only the new size and the existing volume, with no InPool or
                // ElementType.
                var resized = Invoke(service, ServicePath(), "CreateOrModifyElementFromStoragePool", Arg("Size", Uint64, 2 * GiB), Arg("TheElement", Ref, volume));
                Assert.Equal(4096, (int)resized["return"]);
                Assert.Equal(7, (int)Data(Follow(Out(resized, "Job")).Last(), "JobState"));
                made = JObject.Parse(volumes.GetInstance(InstanceRequest(volume)));
                Assert.Equal(2 * GiB, (ulong)Data(made, "NumberOfBlocks") * (ulong)Data(made, "BlockSize"));
            }
            finally
            {
                // Runs even when an assertion fails, so the test volume does not outlive the test.
                var returned = Invoke(service, ServicePath(), "ReturnToStoragePool", Arg("TheElement", Ref, volume));
                Assert.Equal(4096, (int)returned["return"]);
                Assert.Equal(7, (int)Data(Follow(Out(returned, "Job")).Last(), "JobState"));
            }
            var gone = Assert.Throws<ProviderException>(() => volumes.GetInstance(InstanceRequest(volume)));
            Assert.Equal(CimStatus.NotFound, gone.Status);

            // A pool or volume path names its NAS: a volume made through this service in the other NAS's pool is made and returned there.
            var other = Invoke(service, ServicePath(), "CreateOrModifyElementFromStoragePool", Arg("ElementName", String, "BlockTestOther"),
                Arg("Size", Uint64, GiB), Arg("ElementType", Uint16, 2), Arg("InPool", Ref, PoolPath("Concrete", "1", OtherSerial)));
            var otherVolume = Out(other, "TheElement");
            // The service path names Serial, yet the DeviceID carries OtherSerial: the pool path
            // decides which NAS receives the volume.
            Assert.StartsWith($"ZENRATEC:{OtherSerial}:LUN", (string)otherVolume["keys"]["DeviceID"]["data"]);
            // Waits for the create job to end before the volume is returned; its states are not
            // checked here.
            Follow(Out(other, "Job"));
            Assert.Equal(4096, (int)Invoke(service, ServicePath(), "ReturnToStoragePool", Arg("TheElement", Ref, otherVolume))["return"]);
            Assert.Equal(CimStatus.NotFound, Assert.Throws<ProviderException>(() => volumes.GetInstance(InstanceRequest(otherVolume))).Status);
            // The seeded LUN1 on both NAS is still there after the test volumes are gone.
            Assert.Equal(2, Enum(volumes, "ZENRATEC_StorageVolume").Count(v => (string)Data(v, "ElementName") == "LUN1"));
        }

        [Fact]
        public void ChecksOfTheBlockMethodsAnswerAsWritten()
        {
            var service = new ZENRATEC_StorageConfigurationService();
            // Only plain and thin volumes can be made; nothing is created otherwise.
            var logicalDisk = Assert.Throws<ProviderException>(() => Invoke(service, ServicePath(), "CreateOrModifyElementFromStoragePool",
                Arg("ElementName", String, "BlockTestDisk"), Arg("Size", Uint64, GiB), Arg("ElementType", Uint16, 4), Arg("InPool", Ref, PoolPath("Concrete", "1"))));
            // The message text is asserted exactly, including the rejected value.
            Assert.Equal("Unrecognized ElementType: 4", logicalDisk.Message);
            Assert.Equal(CimStatus.InvalidParameter, logicalDisk.Status);
            // Naming both a pool to create in and an existing element to modify is rejected as an
            // invalid parameter.
            var both = Assert.Throws<ProviderException>(() => Invoke(service, ServicePath(), "CreateOrModifyElementFromStoragePool",
                Arg("InPool", Ref, PoolPath("Concrete", "1")), Arg("TheElement", Ref, VolumePath(1))));
            Assert.Equal(CimStatus.InvalidParameter, both.Status);
            // None of the rejected calls left a volume behind.
            Assert.DoesNotContain(Enum(new ZENRATEC_StorageVolume(), "ZENRATEC_StorageVolume"), v => (string)Data(v, "ElementName") == "BlockTestDisk");

            // A method no handler takes answers 1 (Not Supported); a primordial pool has no methods at all.
            Assert.Equal(1, (int)Invoke(service, ServicePath(), "CreateReplica")["return"]);
            var pools = new ZENRATEC_StoragePool();
            Assert.Equal(1, (int)Invoke(pools, PoolPath("Concrete", "1"), "GetAvailableExtents")["return"]);
            // On a primordial pool the call throws ProviderNotImplementedException with status
            // NotSupported. The same method name on a concrete pool was answered normally above.
            Assert.Equal(CimStatus.NotSupported, Assert.Throws<ProviderNotImplementedException>(
                () => Invoke(pools, PoolPath("Primordial", "Free"), "GetSupportedSizeRange")).Status);

            // A volume or a pool the device does not hold is not found.
            var noLun = Assert.Throws<ProviderException>(() => new ZENRATEC_StorageVolume().GetInstance(InstanceRequest(VolumePath(9999))));
            Assert.Equal(CimStatus.NotFound, noLun.Status);
            // An unknown pool id is NotFound, like the unknown LUN above.
            Assert.Equal(CimStatus.NotFound, Assert.Throws<ProviderException>(() => pools.GetInstance(InstanceRequest(PoolPath("Concrete", "99")))).Status);
        }
    }
}
