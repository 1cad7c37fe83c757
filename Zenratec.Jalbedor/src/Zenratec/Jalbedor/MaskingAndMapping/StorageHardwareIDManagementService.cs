/*
 * Describes the hardware ID management service of a NAS, taking its system keys from a
 * StorageSystem built for the same NAS. Is and ParseName let providers recognise a path to it and
 * recover the serial from its Name.
 */
using System.Text.RegularExpressions;

namespace Zenratec.Jalbedor.MaskingAndMapping
{
  public class StorageHardwareIDManagementService : Cim.StorageHardwareIDManagementService
  {
    public StorageHardwareIDManagementService(NasInfo nas)
    {
      ClassName = "ZENRATEC_StorageHardwareIDManagementService";
      var system = new Array.StorageSystem(nas);
      CreationClassName = "MaskingAndMapping.StorageHardwareIDManagementService";
      // Uses the same "ZENRATEC:serial" form that ParseName expects.
      Name = "ZENRATEC:" + nas.SerialNumber;
      SystemCreationClassName = system.CreationClassName;
      SystemName = system.Name;
    }
   
    public static bool Is(CimObjectPath objectPath)
    {
      // ClassName and CreationClassName carry the check, since Name has the same form as
      // ControllerConfigurationService's.
      if (!objectPath.ClassName.Equals("ZENRATEC_StorageHardwareIDManagementService")) return false;
      var cn = (string)objectPath["CreationClassName"];
      return cn.Equals("MaskingAndMapping.StorageHardwareIDManagementService");
    }

    public static void ParseName(in CimObjectPath objectPath, out string serialNumber)
    {
      var name = (string)objectPath["Name"];
      // Name "ZENRATEC:Q123" yields serial "Q123", everything after the first prefix.
      var m = Regex.Match(name, @"ZENRATEC:(.+)");
      if (!m.Success) throw new ProviderException("Malformed Name: " + name);

      serialNumber = m.Groups[1].Value;
    }
  }
}
