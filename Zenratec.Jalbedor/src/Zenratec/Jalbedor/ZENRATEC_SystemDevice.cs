/*
 * Returns the same seven system device providers for enumeration and associators. They come from
 * block services, disk drive lite, FC and iSCSI target ports, and FC and iSCSI masking and
 * mapping.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_SystemDevice : SmisProviderImpl
    {
        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return providers;
        }

        internal override ICollection<CimProvider> GetProvidersForAssociators(CimObjectPath objectPath)
        {
            return providers;
        }

        /// <summary>
        /// Both overrides share this instance, and the list yields the providers in the order
        /// written here.
        /// </summary>
        private readonly List<CimProvider> providers = new List<CimProvider>()
        {
            new BlockServices.SystemDeviceProvider(),
            new DiskDriveLite.SystemDeviceProvider1(),
            new DiskDriveLite.SystemDeviceProvider2(),
            new FCTargetPorts.SystemDeviceProvider(),
            new IscsiTargetPorts.SystemDeviceProvider(),
            new MaskingAndMapping.FC.SystemDeviceProvider(),
            new MaskingAndMapping.iSCSI.SystemDeviceProvider(),
        };
    }
}
