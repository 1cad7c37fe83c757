/*
 * Enumerates one hosted-collection association per NAS, linking its storage system to its iSCSI
 * portal group. Both objects are built from the NAS info alone, with no remote query, so the list
 * simply mirrors NasUtil's NAS list. Associators checks the result class against iSCSIPortalGroup
 * or StorageSystem and logs a warning when it fits. It returns an empty list on every path.
 */
using System.Collections.Generic;
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;
using log4net;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class HostedCollectionProvider : CimProvider
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(HostedCollectionProvider));

        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            foreach (NasInfo nas in NasUtil.GetNasInfoList())
            {
                StorageSystem storageSystem = new StorageSystem(nas);
                // The portal group is keyed only by the NAS serial number, giving exactly one
                // group per NAS.
                iSCSIPortalGroup portalGroup = new iSCSIPortalGroup(nas);

                instances.Add(new HostedCollection(storageSystem, portalGroup).GetInstance());
            }

            return instances;
        }

        public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole)
        {
            List<CimInstance> instances = new List<CimInstance>();

            if (StorageSystem.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(iSCSIPortalGroup)))
                {
                    return instances;
                }
                LOG.Warn("'StorageSystem' to 'iSCSIPortalGroup' is not implemented.");
            }

            if (iSCSIPortalGroup.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageSystem)))
                {
                    return instances;
                }
                LOG.Warn("'iSCSIPortalGroup' to 'StorageSystem' is not implemented.");
            }

            return instances;
        }
    }
}
