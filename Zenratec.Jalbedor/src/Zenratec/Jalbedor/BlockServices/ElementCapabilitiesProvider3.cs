/*
 * Serves the association between each NAS's storage configuration service and its configuration
 * capabilities, one pair per NAS. Associators answers only from the service end: it reads the
 * serial number from the service path's Name key and builds the capabilities for that NAS. From
 * the capabilities end, with a compatible result class, it logs a warning and returns the empty
 * list.
 */
using log4net;

using Zenratec.Jalbedor.Cim;

using System.Collections.Generic;

namespace Zenratec.Jalbedor.BlockServices
{
    public class ElementCapabilitiesProvider3 : CimProvider
    {
        // EnumInstances
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var instances = new List<CimInstance>();

            foreach (var nas in NasUtil.GetNasInfoList())
            {
                var capabilities = new StorageConfigurationCapabilities(nas);
                var service = new StorageConfigurationService(nas);

                instances.Add(new ElementCapabilities3(capabilities, service).GetInstance());
            }

            return instances;
        }

        // Associators
        public override IList<CimInstance> Associators(CimObjectPath instancePath,
            string associationClass, string resultClass, string role, string resultRole)
        {
            var instances = new List<CimInstance>();

            if (StorageConfigurationCapabilities.Is(instancePath))
            {
                // The result-class check runs before the warning, so an incompatible request
                // returns without logging.
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageConfigurationService)))
                {
                    return instances;
                }

                LOG.Warn("'StorageConfigurationCapabilities' to 'StorageConfigurationService' is not implemented.");
            }

            if (StorageConfigurationService.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageConfigurationCapabilities)))
                {
                    return instances;
                }

                StorageConfigurationService.ParseName(in instancePath, out string serialNumber);

                // Only the serial number is needed, because these capabilities are built per NAS,
                // not per pool.
                var nas = NasUtil.GetNasInfo(serialNumber);

                instances.Add(new StorageConfigurationCapabilities(nas).GetInstance());
            }

            return instances;
        }

        // static field
        private static readonly ILog LOG = LogManager.GetLogger(typeof(ElementCapabilitiesProvider3));
    }
}
