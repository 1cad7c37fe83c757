/*
 * Describes one controller configuration service per NAS for CIM clients, and looks up LUNs on
 * that NAS. The constructor derives every key from the NAS: the class names are constants, and the
 * system properties are copied from a StorageSystem built for the same NAS. Is recognises a path
 * to this class. ParseName turns that path's Name back into a serial number for
 * NasUtil.GetNasInfo. FindLun searches the NAS client's LUN list by NAA.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;
using log4net;

namespace Zenratec.Jalbedor.MaskingAndMapping
{
  public class ControllerConfigurationService : Cim.ControllerConfigurationService
  {
    private static readonly ILog Log = LogManager.GetLogger(typeof(ControllerConfigurationService));

    public ControllerConfigurationService(NasInfo nas)
    {
      ClassName = "ZENRATEC_ControllerConfigurationService";
      var system = new StorageSystem(nas);
      CreationClassName = "MaskingAndMapping.ControllerConfigurationService";
      // The Name is "ZENRATEC:" plus the serial, e.g. "ZENRATEC:Q123" for serial Q123. ParseName
      // recovers the serial from this form.
      Name = "ZENRATEC:" + nas.SerialNumber;
      SystemCreationClassName = system.CreationClassName;
      SystemName = system.Name;
    }

    /// <summary>
    /// Name alone cannot tell this service from StorageHardwareIDManagementService, which builds
    /// the same "ZENRATEC:serial" form, so the check rests on ClassName and CreationClassName.
    /// </summary>
    public static bool Is(CimObjectPath objectPath)
    {
      if (!objectPath.ClassName.Equals("ZENRATEC_ControllerConfigurationService")) return false;
      var cn = (string)objectPath["CreationClassName"];
      return cn.Equals("MaskingAndMapping.ControllerConfigurationService");
    }

    public static void ParseName(in CimObjectPath objectPath, out string serialNumber)
    {
      var name = (string)objectPath["Name"];
      // The match is not anchored, and the greedy group takes everything after the first
      // "ZENRATEC:".
      var m = Regex.Match(name, @"ZENRATEC:(.+)");
      if (!m.Success) throw new ProviderException("Malformed Name: " + name);

      serialNumber = m.Groups[1].Value;
    }

    /// <summary>
    /// Only the first NAA is used, and any other count just logs a warning. With an empty list naa
    /// is null, which matches no LUN, so the call ends in the NotFound exception. A matching LUN
    /// that is locked throws instead of being returned.
    /// </summary>
    internal static Zenratec.Lorvito.Plugin.Storage.Proto.LunInfo FindLun(NasInfo nas, IList<string> lunNaaList)
    {
      if (lunNaaList.Count != 1) Log.Warn("'LUNames' should contain exactly one element.");

      var naa = lunNaaList.FirstOrDefault();
      foreach (var lun in LorvitoClients.Get(nas).GetLunList()) {
        if (!lun.Naa.Equals(naa)) continue;
        if (lun.IsLocked)
          throw new ProviderException(string.Format(
            "The LUN '{0}' in the NAS {1}:{2} is locked. Please login to the NAS and unlock the LUN, and try the operation again.",
            lun.Name, nas.ModelName, nas.SerialNumber));
        return lun;
      }
      throw new ProviderException(string.Format("No such LUN({0}).", naa), CimStatus.NotFound);
    }
  }
}
