/*
 * Serves the hosting association, one system–service pair per NAS, and makes no Lorvito client
 * call because both ends come from the NAS info. Associators works from the system end: the serial
 * number taken from the system's Name key yields the NAS and its configuration service. From the
 * service end, it logs a warning and returns an empty list.
 */
using log4net;
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;

using System.Collections.Generic;

namespace Zenratec.Jalbedor.BlockServices
{
    public class HostedServiceProvider : CimProvider
    {
        // EnumInstances
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var instances = new List<CimInstance>();

            foreach (var nas in NasUtil.GetNasInfoList())
            {
                var system = new StorageSystem(nas);
                var service = new StorageConfigurationService(nas);

                instances.Add(new HostedService(system, service).GetInstance());
            }

            return instances;
        }

        // Associators
        public override IList<CimInstance> Associators(CimObjectPath instancePath,
            string associationClass, string resultClass, string role, string resultRole)
        {
            var instances = new List<CimInstance>();

            if (StorageSystem.Is(instancePath))
            {
                // As in the other providers, an incompatible result class returns before any
                // lookup or warning.
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageConfigurationService)))
                {
                    return instances;
                }

                StorageSystem.ParseName(in instancePath, out string serialNumber);

                var nas = NasUtil.GetNasInfo(serialNumber);

                // Each NAS has one configuration service, so this branch adds one instance.
                instances.Add(new StorageConfigurationService(nas).GetInstance());
            }

            if (StorageConfigurationService.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageSystem)))
                {
                    return instances;
                }

                LOG.Warn("'StorageConfigurationService' to 'StorageSystem' is not implemented.");
            }

            return instances;
        }

        // static field
        private static readonly ILog LOG = LogManager.GetLogger(typeof(HostedServiceProvider));
    }
}
