/*
 * Serves the HostedService association between each NAS's StorageSystem and its hardware ID
 * management service. Associators resolves either end from the other through the serial each path
 * carries.
 */
using System.Collections.Generic;
using log4net;
using Zenratec.Jalbedor.Array;

namespace Zenratec.Jalbedor.MaskingAndMapping
{
  public class HostedServiceProvider2 : CimProvider
  {
    public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
    {
      var list = new List<CimInstance>();
      foreach (var nas in NasUtil.GetNasInfoList()) {
        var storageSystem = new StorageSystem(nas);
        var dependent = new StorageHardwareIDManagementService(nas);
        list.Add(new HostedService2(storageSystem, dependent).GetInstance());
      }
      return list;
    }

    public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass,
      string resultClass, string role, string resultRole)
    {
      var list = new List<CimInstance>();
      if (StorageSystem.Is(instancePath)) {
        if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageHardwareIDManagementService))) return list;

        StorageSystem.ParseName(ref instancePath, out var serialNumber);
        var nas = NasUtil.GetNasInfo(serialNumber);
        list.Add(new StorageHardwareIDManagementService(nas).GetInstance());
      }
      // The service's Name yields the serial, and the StorageSystem is rebuilt from that NAS
      // rather than read from any stored relation.
      if (StorageHardwareIDManagementService.Is(instancePath)) {
        if (!CimSchemaUtil.IsAssignable(resultClass, typeof(Array.StorageSystem))) return list;
        StorageHardwareIDManagementService.ParseName(instancePath, out var serialNumber);
        var nas = NasUtil.GetNasInfo(serialNumber);
        list.Add(new Array.StorageSystem(nas).GetInstance());
      }
      return list;
    }
  }
}
