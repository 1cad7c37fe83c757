/*
 * Publishes a fixed client setting for each NAS, keyed by an InstanceID that embeds the serial. Is
 * recognises such paths by class name and InstanceID prefix.
 */
using System;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.MaskingAndMapping
{
  public class StorageClientSettingData : Cim.StorageClientSettingData
  {
    public StorageClientSettingData(NasInfo nas)
    {
      ClassName = "ZENRATEC_StorageClientSettingData";
      // For serial Q123 the key is "ZENRATEC:MaskingAndMapping.StorageClientSettingData:Q123". Is
      // matches everything up to the last colon.
      InstanceID = "ZENRATEC:MaskingAndMapping." + nameof(StorageClientSettingData) + ":" + nas.SerialNumber;
      ElementName = "MicrosoftWindows";
      ClientTypes = new List<ushort>() { 15 };
    }

    public static bool Is(CimObjectPath objectPath)
    {
      if (!objectPath.ClassName.Equals("ZENRATEC_StorageClientSettingData")) return false;
      var instanceID = (string)objectPath["InstanceID"];
      return instanceID.StartsWith("ZENRATEC:MaskingAndMapping." + nameof(StorageClientSettingData) + ":");
    }
  }
}
