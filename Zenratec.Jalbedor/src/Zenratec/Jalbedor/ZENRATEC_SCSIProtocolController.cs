/*
 * Maps SCSI protocol controller requests to an FC or an iSCSI provider held in a dictionary keyed
 * by name. Enumeration returns every value in the dictionary, while get-instance tests the object
 * path to pick one of them.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_SCSIProtocolController : SmisProviderImpl
    {
        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return providers.Values;
        }

        /// <summary>
        /// FC is tested first, so a path accepted by both Is checks goes to the FC provider. A path
        /// matching neither check falls through to the base class.
        /// </summary>
        internal override CimProvider GetProviderForGetInstance(CimObjectPath objectPath)
        {
            if (MaskingAndMapping.FC.SCSIProtocolController.Is(objectPath))
                return providers["FC"];
            if (MaskingAndMapping.iSCSI.SCSIProtocolController.Is(objectPath))
                return providers["iSCSI"];

            return base.GetProviderForGetInstance(objectPath);
        }

        /// <summary>
        /// These keys must match the literals used in GetProviderForGetInstance, because a missing
        /// key makes the lookup throw KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<string, CimProvider> providers = new Dictionary<string, CimProvider>()
        {
            { "FC",            new MaskingAndMapping.FC.SCSIProtocolControllerProvider() },
            { "iSCSI",         new MaskingAndMapping.iSCSI.SCSIProtocolControllerProvider() },
        };
    }
}
