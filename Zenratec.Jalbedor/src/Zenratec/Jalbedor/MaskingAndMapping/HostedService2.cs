/*
 * Links a NAS's StorageSystem to its hardware ID management service, sharing HostedService1's
 * class name.
 */
using log4net;

namespace Zenratec.Jalbedor.MaskingAndMapping
{
  public class HostedService2 : Cim.HostedService
  {
    public HostedService2(Array.StorageSystem antecedent, StorageHardwareIDManagementService dependent)
    {
      ClassName = "ZENRATEC_HostedService";
      Antecedent = antecedent;
      Dependent = dependent;
    }
    
  }
}
