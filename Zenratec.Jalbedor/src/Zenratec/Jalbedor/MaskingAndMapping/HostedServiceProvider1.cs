/*
 * Serves the HostedService association between each NAS's StorageSystem and its controller
 * configuration service. Enumeration builds one pair per NAS, and Associators maps a StorageSystem
 * path to the service for the same serial.
 */
using System.Collections.Generic;
using log4net;
using Zenratec.Jalbedor.Array;

namespace Zenratec.Jalbedor.MaskingAndMapping
{
  public class HostedServiceProvider1 : CimProvider
  {
    private static readonly ILog LOG = LogManager.GetLogger(typeof(HostedServiceProvider1));

    public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
    {
      var list = new List<CimInstance>();
      foreach (var nas in NasUtil.GetNasInfoList()) {
        var storageSystem = new StorageSystem(nas);
        var dependent = new ControllerConfigurationService(nas);
        list.Add(new HostedService1(storageSystem, dependent).GetInstance());
      }
      return list;
    }

    public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass,
      string resultClass, string role, string resultRole)
    {
      var list = new List<CimInstance>();
      // The serial from the StorageSystem Name both finds the NAS and, through the service
      // constructor, rebuilds the service's own Name. The returned keys therefore match what
      // ControllerConfigurationService.ParseName reads back.
      if (StorageSystem.Is(instancePath)) {
        if (!CimSchemaUtil.IsAssignable(resultClass, typeof(ControllerConfigurationService))) return list;

        StorageSystem.ParseName(ref instancePath, out var serialNumber);
        var nas = NasUtil.GetNasInfo(serialNumber);
        list.Add(new ControllerConfigurationService(nas).GetInstance());
      }
      if (ControllerConfigurationService.Is(instancePath)) {
        if (!CimSchemaUtil.IsAssignable(resultClass, typeof(Array.StorageSystem))) return list;
        LOG.Warn("'" + nameof(ControllerConfigurationService) + "' to '" + nameof(Array.StorageSystem) + "' is not implemented.");
      }
      return list;
    }
  }
}
