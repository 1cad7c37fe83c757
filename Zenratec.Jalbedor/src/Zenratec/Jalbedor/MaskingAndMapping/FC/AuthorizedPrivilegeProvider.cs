/*
 * Lists one FC privilege per initiator WWPN per NAS: for each NAS from NasUtil, every key of its
 * Lorvito FC initiator map becomes an AuthorizedPrivilege instance. A NAS with no FC initiators
 * adds nothing, and no NAS at all yields an empty list.
 */
using System.Collections.Generic;
using Zenratec.Jalbedor.Cim;
using Zenratec.Jalbedor.MaskingAndMapping;

namespace Zenratec.Jalbedor.MaskingAndMapping.FC
{
    public class AuthorizedPrivilegeProvider : CimProvider
    {
        public AuthorizedPrivilegeProvider (){}

        public override IList<CimInstance> EnumInstances (CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            foreach (NasInfo nas in NasUtil.GetNasInfoList())
            {
                var initiatorMap = LorvitoClients.Get( nas ).GetFcInitiatorMap();
                foreach (var initiatorWwpn in initiatorMap.Keys)
                {
                    instances.Add( new AuthorizedPrivilege( nas, initiatorWwpn ).GetInstance() );
                }
            }

            return instances;
        }
    }
}
