/*
 * Routes enumeration and associator queries for this class to an FC and an iSCSI masking provider.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_ProtocolControllerForUnit : SmisProviderImpl
    {
        /// <summary>
        /// Both overrides return this list itself, so both routes see the FC provider first, then
        /// the iSCSI one.
        /// </summary>
        private List<CimProvider> providers = new List<CimProvider>
        {
            new Zenratec.Jalbedor.MaskingAndMapping.FC.ProtocolControllerForUnitProvider(),
            new Zenratec.Jalbedor.MaskingAndMapping.iSCSI.ProtocolControllerForUnitProvider(),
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
