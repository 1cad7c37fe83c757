/*
 * Publishes the association between each FC initiator's AuthorizedPrivilege and its
 * StorageHardwareID. EnumInstances walks every NAS from NasUtil and every initiator WWPN key of
 * that NAS's FC initiator map, and pairs the two ends built from the same NAS and WWPN.
 * Associators works from a single object path. It parses the system name and WWPN out of the given
 * end and builds the opposite end from them, without consulting the initiator map.
 */
using Zenratec.Lorvito;
using Zenratec.Lorvito.Plugin.fc.Proto;
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Jalbedor.Cim;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.MaskingAndMapping.FC
{
    public class AuthorizedSubjectProvider : CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            foreach (NasInfo nas in NasUtil.GetNasInfoList())
            {
                LorvitoClient lorvito = LorvitoClients.Get(nas);
                foreach (string initiatorWwpn in lorvito.GetFcInitiatorMap().Keys)
                {
                    AuthorizedPrivilege privilege = new AuthorizedPrivilege(nas, initiatorWwpn);
                    StorageHardwareID subject = new StorageHardwareID(nas, initiatorWwpn);
                    instances.Add(new AuthorizedSubject(privilege, subject).GetInstance());
                }
            }

            return instances;
        }

        public override IList<CimInstance> Associators(
            CimObjectPath instancePath, 
            string associationClass, 
            string resultClass, 
            string role, 
            string resultRole)
        {
            List<CimInstance> instances = new List<CimInstance>();

            if (AuthorizedPrivilege.Is(instancePath))
            {
                // If the requested result class cannot hold a StorageHardwareID, the list built so
                // far (empty) is returned at once.
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageHardwareID)))
                {
                    return instances;
                }

                // The parsed system name is passed to NasUtil to find the NAS. The hardware ID is
                // built from the path alone, so it is returned whether or not the initiator is
                // still in the map.
                AuthorizedPrivilege.ParseInstanceID(instancePath, out string systemName, out string initiatorWwpn);
                NasInfo nas = NasUtil.GetNasInfo(systemName);

                instances.Add(new StorageHardwareID(nas, initiatorWwpn).GetInstance());
            }

            if (StorageHardwareID.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(AuthorizedPrivilege)))
                {
                    return instances;
                }

                // This branch mirrors the one above: the StorageHardwareID InstanceID supplies the
                // system name and WWPN, and the privilege is rebuilt from them.
                StorageHardwareID.ParseInstanceID(instancePath, out string systemName, out string initiatorWwpn);
                NasInfo nas = NasUtil.GetNasInfo(systemName);

                instances.Add(new AuthorizedPrivilege(nas, initiatorWwpn).GetInstance());
            }

            return instances;
        }
    }
}
