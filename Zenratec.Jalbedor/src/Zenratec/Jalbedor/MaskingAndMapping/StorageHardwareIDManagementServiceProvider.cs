/*
 * Serves the hardware ID management service. Enumeration gives one instance per NAS. Its only
 * method, CreateStorageHardwareID, returns the object path of an FC or iSCSI hardware ID chosen by
 * IDType.
 */
using System.Collections.Generic;
using log4net;

namespace Zenratec.Jalbedor.MaskingAndMapping
{
  public class StorageHardwareIDManagementServiceProvider : CimProvider
  {
    private static readonly ILog LOG = LogManager.GetLogger(typeof(StorageHardwareIDManagementServiceProvider));

    public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
    {
      var list = new List<CimInstance>();
      foreach (var nas in NasUtil.GetNasInfoList()) {
        list.Add(new StorageHardwareIDManagementService(nas).GetInstance());
      }
      return list;
    }

    public override int InvokeMethod(CimObjectPath objectPath, string method, IDictionary<string, CimData> input,
      IDictionary<string, CimData> output)
    {
      // Any other method name returns 1 before the path is parsed, so a malformed Name raises
      // nothing in that case.
      if (!method.Equals("CreateStorageHardwareID")) return 1;

      StorageHardwareIDManagementService.ParseName(objectPath, out var serialNumber);
      var nas = NasUtil.GetNasInfo(serialNumber);
      var idType = (ushort)input["IDType"];
      var storageId = (string)input["StorageID"];

      Cim.StorageHardwareID hardwareID;
      // IDType 2 builds an FC ID and 5 an iSCSI ID from the given StorageID. Any other value logs
      // a warning and returns 1 with output left unset.
      switch (idType) {
        case 2: {
            hardwareID = new FC.StorageHardwareID(nas, storageId);
            break;
          }
        case 5: {
            hardwareID = new iSCSI.StorageHardwareID(nas, storageId);
            break;
          }
        default:
          LOG.Warn("Unsupported IDType: " + idType);
          return 1;
      }
      output["HardwareID"] = hardwareID.GetObjectPath();
      return 0;
    }
  }
}
