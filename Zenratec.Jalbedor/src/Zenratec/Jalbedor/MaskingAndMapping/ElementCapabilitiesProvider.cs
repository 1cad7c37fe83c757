/*
 * Serves the capabilities association. Enumeration pairs each NAS's masking capabilities with its
 * StorageSystem, and Associators resolves a StorageSystem path to its capabilities.
 */
using System.Collections.Generic;
using Zenratec.Jalbedor.Array;
using log4net;

namespace Zenratec.Jalbedor.MaskingAndMapping
{
  public class ElementCapabilitiesProvider : CimProvider
  {
    private static readonly ILog LOG = LogManager.GetLogger(typeof(ElementCapabilitiesProvider));

    public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
    {
      var list = new List<CimInstance>();
      foreach (var nas in NasUtil.GetNasInfoList()) {
        var capabilities = new ProtocolControllerMaskingCapabilities(nas);
        var storageSystem = new StorageSystem(nas);
        list.Add(new ElementCapabilities(capabilities, storageSystem).GetInstance());
      }
      return list;
    }

    public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass,
      string resultClass, string role, string resultRole)
    {
      var list = new List<CimInstance>();
      if (ProtocolControllerMaskingCapabilities.Is(instancePath)) {
        if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageSystem))) return list;
        LOG.Warn("'" + nameof(ProtocolControllerMaskingCapabilities) + "' to '" + nameof(StorageSystem) + "' is not implemented.");
      }

      // From a StorageSystem path, the serial in its Name selects the NAS, and the one
      // capabilities instance for that NAS is returned. A result class that IsAssignable rejects
      // yields the empty list at once.
      if (StorageSystem.Is(instancePath)) {
        if (!CimSchemaUtil.IsAssignable(resultClass, typeof(ProtocolControllerMaskingCapabilities))) return list;

        StorageSystem.ParseName(ref instancePath, out var serialNumber);
        var nas = NasUtil.GetNasInfo(serialNumber);
        list.Add(new ProtocolControllerMaskingCapabilities(nas).GetInstance());
      }
      return list;
    }
  }
}
