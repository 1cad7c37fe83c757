/*
 * Enumerates one AuthorizedPrivilege per initiator IQN in each NAS's iSCSI initiator map, so a NAS
 * without initiators adds nothing.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor.MaskingAndMapping.iSCSI
{
  public class AuthorizedPrivilegeProvider : CimProvider
  {
    public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
    {
      var list = new List<CimInstance>();
      foreach (var nas in NasUtil.GetNasInfoList()) {
        foreach (var iqn in LorvitoClients.Get(nas).GetIscsiInitiatorMap().Keys) {
          list.Add(new AuthorizedPrivilege(nas, iqn).GetInstance());
        }
      }
      return list;
    }
  }
}
