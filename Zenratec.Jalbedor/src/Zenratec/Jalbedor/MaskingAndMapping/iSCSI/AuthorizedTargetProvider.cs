/*
 * Serves the association between an initiator's privilege and the iSCSI protocol controllers it
 * reaches. Each entry of a NAS's initiator map yields one controller per target IQN in its value,
 * built from the target and initiator IQN together. One privilege can therefore link to several
 * controllers, and enumeration emits one pair per initiator and target.
 */
using System.Collections.Generic;
using Zenratec.Lorvito.Plugin.Iscsi.Proto;

namespace Zenratec.Jalbedor.MaskingAndMapping.iSCSI
{
  public class AuthorizedTargetProvider : CimProvider
  {
    public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
    {
      var list = new List<CimInstance>();
      foreach (var nas in NasUtil.GetNasInfoList()) {
        foreach (var entry in LorvitoClients.Get(nas).GetIscsiInitiatorMap()) {
          var iqn = entry.Key;
          var targetInfo = entry.Value;
          var privilege = new AuthorizedPrivilege(nas, iqn);
          foreach (var tIqn in targetInfo.Iqn.Values) {
            var targetElement = new SCSIProtocolController(nas, tIqn, iqn);
            list.Add(new AuthorizedTarget(privilege, targetElement).GetInstance());
          }
        }
      }
      return list;
    }

    public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass,
      string resultClass, string role, string resultRole)
    {
      var list = new List<CimInstance>();
      if (AuthorizedPrivilege.Is(instancePath)) {
        if (!CimSchemaUtil.IsAssignable(resultClass, typeof(SCSIProtocolController))) return list;

        AuthorizedPrivilege.ParseInstanceID(instancePath, out var serialNumber, out var initiatorIqn);
        var nas = NasUtil.GetNasInfo(serialNumber);
        var iscsiClient = LorvitoClients.Get(nas);
        var initiatorMap = iscsiClient.GetIscsiInitiatorMap();
        // This direction reads the initiator map, and an IQN absent from it gives an empty list
        // rather than an error.
        if (!initiatorMap.ContainsKey(initiatorIqn)) return list;
        foreach (var tIqn in initiatorMap[initiatorIqn].Iqn.Values) {
          var targetElement = new SCSIProtocolController(nas, tIqn, initiatorIqn);
          list.Add(targetElement.GetInstance());
        }
      }
      if (SCSIProtocolController.Is(instancePath)) {
        if (!CimSchemaUtil.IsAssignable(resultClass, typeof(AuthorizedPrivilege))) return list;

        // The controller's DeviceID carries both IQNs, and its SystemName carries the serial. The
        // privilege is keyed by serial and initiator IQN alone, so the target IQN plays no part in
        // building it.
        SCSIProtocolController.ParseDeviceID(instancePath, out var tIqn, out var iqn);
        SCSIProtocolController.ParseSystemName(instancePath, out var serialNumber);
        var nas = NasUtil.GetNasInfo(serialNumber);
        list.Add(new AuthorizedPrivilege(nas, iqn).GetInstance());
      }
      return list;
    }
  }
}
