/*
 * Enumerates hosted-access-point associations between each NAS's storage system and the IP
 * endpoints on its interfaces. For each NAS it builds the storage system once and fetches the
 * interface list. It then skips disconnected and management ports and pairs the storage system
 * with an IPProtocolEndpoint for each remaining interface. A NAS with no qualifying interface
 * contributes nothing. Associators returns an empty list on every path, after an optional warning.
 */
using System.Collections.Generic;
using Zenratec.Lorvito.Plugin.Network.Proto;
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;
using log4net;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class HostedAccessPointProvider1 : CimProvider
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(HostedAccessPointProvider1));

        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            foreach (NasInfo nas in NasUtil.GetNasInfoList())
            {
                // Built once per NAS and reused as the antecedent for all of that NAS's
                // interfaces.
                StorageSystem storageSystem = new StorageSystem(nas);
                IList<NetworkInterface> networkInfoList = LorvitoClients.Get(nas).GetNetworkInfo();

                foreach (NetworkInterface networkInterface in networkInfoList)
                {
                    if (!networkInterface.IsConnected) continue;

                    if (networkInterface.IsManagementPort) continue;

                    IPProtocolEndpoint ipProtocolEndpoint = new IPProtocolEndpoint(nas, networkInterface);

                    instances.Add(new HostedAccessPoint1(storageSystem, ipProtocolEndpoint).GetInstance());
                }
            }

            return instances;
        }

        public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole)
        {
            List<CimInstance> instances = new List<CimInstance>();

            // When resultClass cannot hold an IPProtocolEndpoint the call returns at once.
            // Otherwise it logs and moves on to the second check, still with an empty list.
            if (StorageSystem.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(IPProtocolEndpoint)))
                {
                    return instances;
                }
                LOG.Warn("'StorageSystem' to 'IPProtocolEndpoint' is not implemented.");
            }

            if (IPProtocolEndpoint.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageSystem)))
                {
                    return instances;
                }
                LOG.Warn("'IPProtocolEndpoint' to 'StorageSystem' is not implemented.");
            }

            return instances;
        }
    }
}
