/*
 * Serves storage-appliance computer-system instances by wrapping each appliance that NasUtil lists
 * in a StorageSystem. Enumeration converts the whole list, while lookup recovers the serial from
 * the path's Name and fetches just that appliance, so the Name built by the StorageSystem
 * constructor must parse back through ParseName.
 */
using Zenratec.Jalbedor.Cim;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.Array
{
    public class StorageSystemProvider : CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var instances = new List<CimInstance>();

            foreach (var nas in NasUtil.GetNasInfoList())
            {
                instances.Add(new StorageSystem(nas).GetInstance());
            }

            return instances;
        }

        public override IList<CimObjectPath> EnumInstanceNames(CimObjectPath classPath)
        {
            var names = new List<CimObjectPath>();

            foreach (var nas in NasUtil.GetNasInfoList())
            {
                // A full StorageSystem is built only to take its object path, so names and
                // instances share one key format.
                names.Add(new StorageSystem(nas).GetObjectPath());
            }

            return names;
        }

        public override CimInstance GetInstance(CimObjectPath instancePath)
        {
            // Throws ProviderException when the path's Name lacks the "ZENRATEC:" prefix.
            StorageSystem.ParseName(instancePath, out var serialNumber);

            var nas = NasUtil.GetNasInfo(serialNumber);

            return new StorageSystem(nas).GetInstance();
        }
    }
}
