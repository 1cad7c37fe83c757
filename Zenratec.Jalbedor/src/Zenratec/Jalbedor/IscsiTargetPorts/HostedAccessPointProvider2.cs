/*
 * Enumerates hosted-access-point associations between each NAS's storage system and the iSCSI
 * protocol endpoints of its targets. Each NAS is asked once for its iSCSI info. Each IQN value of
 * each target yields one association, whose endpoint name is that IQN plus the ",t,0x0001" suffix.
 * Associators only checks the result class and logs; it returns an empty list on every path.
 */
using System.Collections.Generic;
using Zenratec.Lorvito.Plugin.Iscsi.Proto;
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;
using log4net;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class HostedAccessPointProvider2 : CimProvider
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(HostedAccessPointProvider2));

        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            foreach (NasInfo nas in NasUtil.GetNasInfoList())
            {
                StorageSystem storageSystem = new StorageSystem(nas);
                IscsiInfo iscsiInfo = LorvitoClients.Get(nas).GetIscsiInfo();

                // A target with several IQN values yields several associations, and a target with
                // none yields nothing. The same IQN appearing twice produces two associations with
                // identical endpoints.
                foreach (TargetInfo targetInfo in iscsiInfo.TargetInfo)
                {
                    foreach (string iqn in targetInfo.Iqn.Values)
                    {

                        iSCSIProtocolEndpoint iscsiProtocolEndpoint = new iSCSIProtocolEndpoint(nas, iqn);
                        instances.Add(new HostedAccessPoint2(storageSystem, iscsiProtocolEndpoint).GetInstance());
                    }
                }
            }

            return instances;
        }

        public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole)
        {
            List<CimInstance> instances = new List<CimInstance>();

            if (StorageSystem.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(iSCSIProtocolEndpoint)))
                {
                    return instances;
                }
                LOG.Warn("'StorageSystem' to 'iSCSIProtocolEndpoint' is not implemented.");
            }

            if (iSCSIProtocolEndpoint.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageSystem)))
                {
                    return instances;
                }
                LOG.Warn("'iSCSIProtocolEndpoint' to 'StorageSystem' is not implemented.");
            }

            return instances;
        }
    }
}
