/*
 * Links a NAS's StorageSystem, as antecedent, to the controller configuration service it hosts.
 */
using log4net;

namespace Zenratec.Jalbedor.MaskingAndMapping
{
  public class HostedService1 : Cim.HostedService
  {
    public HostedService1(Array.StorageSystem antecedent, ControllerConfigurationService dependent)
    {
      ClassName = "ZENRATEC_HostedService";
      Antecedent = antecedent;
      Dependent = dependent;
    }
  }
}
