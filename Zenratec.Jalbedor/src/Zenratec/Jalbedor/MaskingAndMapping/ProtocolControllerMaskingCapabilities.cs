/*
 * Publishes the fixed masking capabilities of a NAS. Every value except the serial inside
 * InstanceID is a constant, so instances for different NAS units differ only in that key. Is
 * recognises them by class name and InstanceID prefix.
 */
using System;
using System.Collections.Generic;
using log4net;

namespace Zenratec.Jalbedor.MaskingAndMapping
{
  public class ProtocolControllerMaskingCapabilities : Cim.ProtocolControllerMaskingCapabilities
  {
    public ProtocolControllerMaskingCapabilities(NasInfo nas)
    {
      ClassName = "ZENRATEC_ProtocolControllerMaskingCapabilities";
      // For example, "ZENRATEC:MaskingAndMapping.ProtocolControllerMaskingCapabilities:Q123". Is
      // matches on the prefix up to the final colon.
      InstanceID = "ZENRATEC:MaskingAndMapping." + nameof(ProtocolControllerMaskingCapabilities) + ":" + nas.SerialNumber;
      AttachDeviceSupported = false;
      ClientSelectableDeviceNumbers = false;
      CreateProtocolControllerSupported = true;
      ExposePathsSupported = true;
      OneHardwareIDPerView = false;
      PortsPerView = 4;
      SPCAllowsNoInitiators = false;
      SPCAllowsNoLUs = true;
      SPCAllowsNoTargets = false;
      SPCSupportsDefaultViews = false;
      UniqueUnitNumbersPerPort = false;
      // StorageHardwareIDManagementServiceProvider builds a hardware ID only for types 2 and 5 of
      // this list. The other two reach its default branch and return 1.
      ValidHardwareIdTypes = new List<ushort>() {
        2, 3, 4, 5
      };
    }

    public static bool Is(CimObjectPath objectPath)
    {
      if (!objectPath.ClassName.Equals("ZENRATEC_ProtocolControllerMaskingCapabilities")) return false;
      var instanceID = (string)objectPath["InstanceID"];
      return instanceID.StartsWith("ZENRATEC:MaskingAndMapping." + nameof(ProtocolControllerMaskingCapabilities) + ":");
    }
  }
}
