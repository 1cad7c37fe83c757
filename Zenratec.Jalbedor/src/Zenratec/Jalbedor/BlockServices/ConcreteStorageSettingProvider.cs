/*
 * Publishes a fixed catalogue of storage settings, one for each of seven RAID types on every NAS,
 * without asking the NAS which pools exist. GetInstance makes no client call either: it finds the
 * NAS from the serial number in the key and rebuilds the setting from the tag alone.
 */
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Jalbedor.Cim;

using System.Collections.Generic;

namespace Zenratec.Jalbedor.BlockServices
{
    public class ConcreteStorageSettingProvider : CimProvider
    {
        // EnumInstances
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var instances = new List<CimInstance>();

            foreach (var nas in NasUtil.GetNasInfoList())
            {
                // This order sets the order of enumeration results; a new RAID type needs a line
                // here and a tag that Redundancy's string constructor accepts in GetInstance.
                instances.Add(new ConcreteStorageSetting(nas, new Redundancy(RaidType.Types.Value.Htp)).GetInstance());
                instances.Add(new ConcreteStorageSetting(nas, new Redundancy(RaidType.Types.Value.Jbod)).GetInstance());
                instances.Add(new ConcreteStorageSetting(nas, new Redundancy(RaidType.Types.Value.Raid0)).GetInstance());
                instances.Add(new ConcreteStorageSetting(nas, new Redundancy(RaidType.Types.Value.Raid1)).GetInstance());
                instances.Add(new ConcreteStorageSetting(nas, new Redundancy(RaidType.Types.Value.Raid5)).GetInstance());
                instances.Add(new ConcreteStorageSetting(nas, new Redundancy(RaidType.Types.Value.Raid6)).GetInstance());
                instances.Add(new ConcreteStorageSetting(nas, new Redundancy(RaidType.Types.Value.Raid10)).GetInstance());
            }

            return instances;
        }

        // GetInstance
        public override CimInstance GetInstance(CimObjectPath instancePath)
        {
            ConcreteStorageSetting.ParseInstanceID(in instancePath, out string serialNumber, out string tag);

            var nas = NasUtil.GetNasInfo(serialNumber);

            // The rebuilt key takes the new Redundancy's Tag, so it matches the request only when
            // that Tag equals the parsed one.
            return new ConcreteStorageSetting(nas, new Redundancy(tag)).GetInstance();
        }
    }
}
