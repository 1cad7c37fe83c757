/*
 * Enumerates hosted-access-point associations between each NAS's storage system and its single TCP
 * protocol endpoint, which is built from that NAS's iSCSI portal info. The result has one entry
 * per NAS, in the order NasUtil returns them. The endpoint is built with the same arguments as in
 * EndpointOfNetworkPipeProvider2, so both providers describe the same endpoint for a NAS.
 * Associators returns an empty list on every path and logs when the result class fits.
 */
using System.Collections.Generic;
using Zenratec.Lorvito.Plugin.Iscsi.Proto;
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;
using log4net;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class HostedAccessPointProvider3 : CimProvider
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(HostedAccessPointProvider3));

        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            foreach (NasInfo nas in NasUtil.GetNasInfoList())
            {
                // Fetched first, so a failing portal query aborts the enumeration before any
                // object is built for that NAS; nothing is caught.
                IscsiPortalInfo portalInfo = LorvitoClients.Get(nas).GetIscsiPortalInfo();
                StorageSystem storageSystem = new StorageSystem(nas);
                TCPProtocolEndpoint tcpProtocolEndpoint = new TCPProtocolEndpoint(nas, portalInfo);

                instances.Add(new HostedAccessPoint3(storageSystem, tcpProtocolEndpoint).GetInstance());
             }

            return instances;
        }

        public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole)
        {
            List<CimInstance> instances = new List<CimInstance>();

            if (StorageSystem.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(TCPProtocolEndpoint)))
                {
                    return instances;
                }
                LOG.Warn("'StorageSystem' to 'TCPProtocolEndpoint' is not implemented.");
            }

            if (TCPProtocolEndpoint.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageSystem)))
                {
                    return instances;
                }
                LOG.Warn("'TCPProtocolEndpoint' to 'StorageSystem' is not implemented.");
            }

            return instances;
        }
    }
}
