/*
 * Serves the setting-data association. Enumeration pairs each NAS's StorageSystem with its
 * StorageClientSettingData, and Associators resolves the StorageSystem end to the one setting-data
 * instance for the same serial.
 */
using System.Collections.Generic;
using Zenratec.Jalbedor.Array;
using log4net;

namespace Zenratec.Jalbedor.MaskingAndMapping
{
  public class ElementSettingDataProvider : CimProvider
  {
    private static readonly ILog LOG = LogManager.GetLogger(typeof(ElementSettingDataProvider));

    public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
    {
      var list = new List<CimInstance>();
      foreach (var nas in NasUtil.GetNasInfoList()) {
        var storageSystem = new StorageSystem(nas);
        var settingData = new StorageClientSettingData(nas);
        list.Add(new ElementSettingData(storageSystem, settingData).GetInstance());
      }
      return list;
    }

    public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass,
      string resultClass, string role, string resultRole)
    {
      var list = new List<CimInstance>();
      // The serial parsed from the StorageSystem Name picks the NAS. When the requested result
      // class is rejected, the empty list comes back at once and the second check is never
      // reached.
      if (StorageSystem.Is(instancePath)) {
        if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageClientSettingData))) return list;

        StorageSystem.ParseName(ref instancePath, out var serialNumber);
        var nas = NasUtil.GetNasInfo(serialNumber);
        list.Add(new StorageClientSettingData(nas).GetInstance());
      }

      if (StorageClientSettingData.Is(instancePath)) {
        if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageSystem))) return list;
        LOG.Warn("'" + nameof(StorageClientSettingData) + "' to '" + nameof(StorageSystem) + "' is not implemented.");
      }
      return list;
    }
  }
}
