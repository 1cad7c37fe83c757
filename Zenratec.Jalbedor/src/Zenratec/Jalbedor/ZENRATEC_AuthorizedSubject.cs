/*
 * Routes enumeration and associator queries for this class to the FC and iSCSI masking providers,
 * answering both from one list.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class ZENRATEC_AuthorizedSubject : SmisProviderImpl
    {
        private List<CimProvider> providers = new List<CimProvider>
        {
            new Zenratec.Jalbedor.MaskingAndMapping.FC.AuthorizedSubjectProvider(), 
            new Zenratec.Jalbedor.MaskingAndMapping.iSCSI.AuthorizedSubjectProvider(), 
        };

        internal override ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            return this.providers;
        }

        /// <summary>
        /// Returns the very list that enumeration uses, so both routes name the same two providers.
        /// </summary>
        internal override ICollection<CimProvider> GetProvidersForAssociators(CimObjectPath objectPath)
        {
            return this.providers;
        }
    }
}
