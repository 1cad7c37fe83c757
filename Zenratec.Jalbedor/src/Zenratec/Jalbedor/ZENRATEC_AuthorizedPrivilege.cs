/*
 * Routes enumeration for this class to an FC and an iSCSI masking provider; associator queries are
 * not overridden here, and the list itself is returned, not a copy.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_AuthorizedPrivilege : SmisProviderImpl
    {
        private List<CimProvider> providers = new List<CimProvider>
        {
            new Zenratec.Jalbedor.MaskingAndMapping.FC.AuthorizedPrivilegeProvider(), 
            new Zenratec.Jalbedor.MaskingAndMapping.iSCSI.AuthorizedPrivilegeProvider(), 
        };

        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return this.providers;
        }
    }
}
