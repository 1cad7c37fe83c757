/*
 * Produces association instances that pair one TCP protocol endpoint with one iSCSI connection for
 * each NAS returned by NasUtil. EnumInstances asks each NAS for its iSCSI portal info and builds
 * both ends from that NAS, so the result has one entry per NAS and is empty when there are none.
 * Associators only filters by result class and may log a warning; every path returns an empty
 * list.
 */
using System.Collections.Generic;
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;
using log4net;
using Zenratec.Lorvito.Plugin.Iscsi.Proto;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class EndpointOfNetworkPipeProvider2 : CimProvider
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(EndpointOfNetworkPipeProvider2));

        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            foreach (NasInfo nas in NasUtil.GetNasInfoList())
            {
                // One remote call per NAS. Nothing is caught, so an exception here ends the whole
                // enumeration and no partial list is returned.
                IscsiPortalInfo portalInfo = LorvitoClients.Get(nas).GetIscsiPortalInfo();
                TCPProtocolEndpoint tcpProtocolEndpoint = new TCPProtocolEndpoint(nas, portalInfo);
                iSCSIConnection iscsiConnection = new iSCSIConnection(nas);

                instances.Add(new EndpointOfNetworkPipe2(tcpProtocolEndpoint, iscsiConnection).GetInstance());
            }

            return instances;
        }

        public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole)
        {
            List<CimInstance> instances = new List<CimInstance>();

            if (TCPProtocolEndpoint.Is(instancePath))
            {
                // A resultClass that cannot hold an iSCSIConnection returns at once; otherwise the
                // warning is logged and the list is still left empty.
                if(!CimSchemaUtil.IsAssignable(resultClass, typeof(iSCSIConnection)))
                {
                    return instances;
                }
                LOG.Warn("'TCPProtocolEndpoint' to 'iSCSIConnection' is not implemented.");
            }
            if (iSCSIConnection.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(TCPProtocolEndpoint)))
                {
                    return instances;
                }
                LOG.Warn("'iSCSIConnection' to 'TCPProtocolEndpoint' is not implemented.");
            }

            return instances;
        }
    }
}
