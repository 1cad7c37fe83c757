/*
 * Serves the ZENRATEC_MemberOfCollection association to CIM clients. Enumeration walks every NAS
 * from NasUtil and asks that NAS's Lorvito client for its iSCSI portal info. It pairs a portal
 * group built from the NAS with a TCP endpoint built from that portal, which gives exactly one
 * association per NAS. Associator queries return no instances. They only check which end the path
 * names and whether the requested result class fits.
 */
using System.Collections.Generic;
using log4net;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class MemberOfCollectionProvider : CimProvider
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(MemberOfCollectionProvider));

        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var results = new List<CimInstance>();
            foreach (var nas in NasUtil.GetNasInfoList())
            {
                // One portal info call is made per NAS, and its ServicePort becomes the endpoint's
                // port number and Name.
                var iscsiPortal = LorvitoClients.Get(nas).GetIscsiPortalInfo();
                var collection = new iSCSIPortalGroup(nas);
                var member = new TCPProtocolEndpoint(nas, iscsiPortal);
                results.Add(new MemberOfCollection(collection, member).GetInstance());
            }
            return results;
        }

        public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole)
        {
            var results = new List<CimInstance>();
            // A path that names neither class falls through both checks to the empty result.
            if (iSCSIPortalGroup.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(TCPProtocolEndpoint)))
                {
                    return results;
                }
                LOG.Warn("'iSCSIPortalGroup' to 'TCPProtocolEndpoint' is not implemented.");
            }
            if (TCPProtocolEndpoint.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(iSCSIPortalGroup)))
                {
                    return results;
                }
                LOG.Warn("'TCPProtocolEndpoint' to 'iSCSIPortalGroup' is not implemented.");
            }
            return results;
        }
    }
}
