/*
 * Links each NAS's StorageHardwareIDManagementService to the StorageHardwareID of every FC
 * initiator known to that NAS. ConcreteDependency2 is the association object.
 * ConcreteDependencyProvider2 enumerates it once per NAS and per initiator WWPN key of the FC
 * initiator map. Starting from the service, Associators reads the NAS out of the service's Name
 * and lists all of that NAS's initiators. Starting from a hardware ID, it returns the single
 * service of the NAS named in the InstanceID.
 */
using Zenratec.Lorvito;
using Zenratec.Lorvito.Plugin.fc.Proto;
using System.Collections.Generic;
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.MaskingAndMapping.FC
{
    /// <summary>
    /// Shares the ZENRATEC_ConcreteDependency class name with ConcreteDependency1; only the end
    /// types differ.
    /// </summary>
    public class ConcreteDependency2 : ConcreteDependency
    {
        public ConcreteDependency2(StorageHardwareIDManagementService antecedent, StorageHardwareID dependent)
        {
            ClassName = "ZENRATEC_ConcreteDependency";
            Antecedent = antecedent;
            Dependent = dependent;
        }
    }

    public class ConcreteDependencyProvider2 : CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            foreach (NasInfo nas in NasUtil.GetNasInfoList())
            {
                // One service object per NAS serves as the antecedent of every hardware ID on that
                // NAS.
                StorageHardwareIDManagementService antecedent =
                    new StorageHardwareIDManagementService(nas);
                foreach (string initiatorWwpn in LorvitoClients.Get(nas).GetFcInitiatorMap().Keys)
                {
                    StorageHardwareID dependent = new StorageHardwareID(nas, initiatorWwpn);
                    instances.Add(new ConcreteDependency2(antecedent, dependent).GetInstance());
                }
            }

            return instances;
        }

        public override IList<CimInstance> Associators(
            CimObjectPath instancePath,
            string associationClass,
            string resultClass,
            string role,
            string resultRole
            )
        {
            List<CimInstance> instances = new List<CimInstance>();

            if (StorageHardwareIDManagementService.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageHardwareID)))
                {
                    return instances;
                }

                // The service's Name supplies the system name. One StorageHardwareID is produced
                // per initiator WWPN key, so a NAS with no FC initiators yields an empty list.
                StorageHardwareIDManagementService.ParseName(instancePath, out string systemName);
                NasInfo nas = NasUtil.GetNasInfo(systemName);
                LorvitoClient lorvito = LorvitoClients.Get(nas);

                foreach (string initiatorWwpn in lorvito.GetFcInitiatorMap().Keys)
                {
                    instances.Add(new StorageHardwareID(nas, initiatorWwpn).GetInstance());
                }
            }

            if (StorageHardwareID.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageHardwareIDManagementService)))
                {
                    return instances;
                }

                // Only the system name part of the InstanceID matters here, because every hardware
                // ID on a NAS leads to the same service.
                StorageHardwareID.ParseInstanceID(instancePath, out string systemName, out string initiatorWwpn);
                NasInfo nas = NasUtil.GetNasInfo(systemName);

                instances.Add(new StorageHardwareIDManagementService(nas).GetInstance());
            }

            return instances;
        }
    }
}
