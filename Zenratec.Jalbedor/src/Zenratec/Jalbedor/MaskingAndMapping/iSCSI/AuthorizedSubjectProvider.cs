/*
 * Serves the association between an initiator's privilege and its iSCSI hardware ID. Enumeration
 * builds both ends from each initiator IQN in each NAS's map. Associators rebuilds the opposite
 * end by parsing the serial and IQN from the given path, without reading the initiator map.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor.MaskingAndMapping.iSCSI
{
  public class AuthorizedSubjectProvider : CimProvider
  {
    public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
    {
      var list = new List<CimInstance>();
      foreach (var nas in NasUtil.GetNasInfoList()) {
        foreach (var iqn in LorvitoClients.Get(nas).GetIscsiInitiatorMap().Keys) {
          var privilege = new AuthorizedPrivilege(nas, iqn);
          var privilegedElement = new StorageHardwareID(nas, iqn);
          list.Add(new AuthorizedSubject(privilege, privilegedElement).GetInstance());
        }
      }
      return list;
    }

    public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass,
      string resultClass, string role, string resultRole)
    {
      var list = new List<CimInstance>();
      if (AuthorizedPrivilege.Is(instancePath)) {
        if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageHardwareID))) return list;

        // The serial and IQN come from the privilege's InstanceID, and the hardware ID for that
        // pair is built directly. An IQN absent from the map therefore still yields a result.
        AuthorizedPrivilege.ParseInstanceID(instancePath, out var serialNumber, out var iqn);
        var nas = NasUtil.GetNasInfo(serialNumber);
        list.Add(new StorageHardwareID(nas, iqn).GetInstance());
      }
      if (StorageHardwareID.Is(instancePath)) {
        if (!CimSchemaUtil.IsAssignable(resultClass, typeof(AuthorizedPrivilege))) return list;

        StorageHardwareID.ParseInstanceID(instancePath, out var serialNumber, out var iqn);
        var nas = NasUtil.GetNasInfo(serialNumber);
        list.Add(new AuthorizedPrivilege(nas, iqn).GetInstance());
      }
      return list;
    }
  }
}
