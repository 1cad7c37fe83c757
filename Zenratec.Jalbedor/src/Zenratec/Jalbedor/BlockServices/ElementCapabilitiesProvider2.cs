/*
 * Serves the association between each primordial pool type and its capabilities on every NAS,
 * iterating PrimordialStoragePool.AllTypes rather than asking the NAS. Enumeration builds
 * references with the two-argument constructors. Associators handles both ends. From the
 * capabilities end, it reads the enclosure information through the Lorvito client and wraps it in
 * DiskCapacityInfo, so the returned pool carries capacity data.
 */
using Zenratec.Jalbedor.Cim;

using System.Collections.Generic;

namespace Zenratec.Jalbedor.BlockServices
{
    public class ElementCapabilitiesProvider2 : CimProvider
    {
        // EnumInstances
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var instances = new List<CimInstance>();

            foreach (var nas in NasUtil.GetNasInfoList())
            {
                foreach (var type in PrimordialStoragePool.AllTypes)
                {
                    var capabilities = new PrimordialStorageCapabilities(type, nas);
                    var storagePool = new PrimordialStoragePool(type, nas);

                    instances.Add(new ElementCapabilities2(capabilities, storagePool).GetInstance());
                }
            }

            return instances;
        }

        // Associators
        public override IList<CimInstance> Associators(CimObjectPath instancePath,
            string associationClass, string resultClass, string role, string resultRole)
        {
            var instances = new List<CimInstance>();

            if (PrimordialStorageCapabilities.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(PrimordialStoragePool)))
                {
                    return instances;
                }

                // This key decodes to a serial number and a pool type, not a pool ID.
                PrimordialStorageCapabilities.ParseInstanceID(in instancePath, out string serialNumber, out PrimordialStoragePool.Type type);

                var nas = NasUtil.GetNasInfo(serialNumber);

                // Enclosure data is fetched again on every call; nothing is kept between requests.
                var info = new DiskCapacityInfo(LorvitoClients.Get(nas).GetEnclosureInfo());

                var storagePool = new PrimordialStoragePool(type, nas, info);

                instances.Add(storagePool.GetInstance());
            }

            if (PrimordialStoragePool.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(PrimordialStorageCapabilities)))
                {
                    return instances;
                }

                PrimordialStoragePool.ParseInstanceID(in instancePath, out string serialNumber, out PrimordialStoragePool.Type type);

                var nas = NasUtil.GetNasInfo(serialNumber);

                // Capabilities need only the type and the NAS, so this direction makes no client
                // call.
                instances.Add(new PrimordialStorageCapabilities(type, nas).GetInstance());
            }

            return instances;
        }
    }
}
