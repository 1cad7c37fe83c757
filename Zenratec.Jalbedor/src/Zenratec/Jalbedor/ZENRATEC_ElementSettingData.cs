/*
 * Routes enumeration and associator queries for this class to eight providers: one block-services,
 * four iSCSI target-port, one FC masking, one iSCSI masking and one general masking provider.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_ElementSettingData : SmisProviderImpl
    {
        /// <summary>
        /// Both overrides return this same list, so a provider placed here is asked for enumeration
        /// and associators alike; no override limits a route to a subset.
        /// </summary>
        private List<CimProvider> providers = new List<CimProvider>
        {
            new Zenratec.Jalbedor.BlockServices.ElementSettingDataProvider(),
            new Zenratec.Jalbedor.IscsiTargetPorts.ElementSettingDataProvider1(),
            new Zenratec.Jalbedor.IscsiTargetPorts.ElementSettingDataProvider2(),
            new Zenratec.Jalbedor.IscsiTargetPorts.ElementSettingDataProvider3(),
            new Zenratec.Jalbedor.IscsiTargetPorts.ElementSettingDataProvider4(),
            new Zenratec.Jalbedor.MaskingAndMapping.FC.ElementSettingDataProvider(),
            new Zenratec.Jalbedor.MaskingAndMapping.iSCSI.ElementSettingDataProvider(),
            new Zenratec.Jalbedor.MaskingAndMapping.ElementSettingDataProvider(),
        };

        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return this.providers;
        }

        internal override ICollection<CimProvider> GetProvidersForAssociators(CimObjectPath objectPath)
        {
            return this.providers;
        }
    }
}
