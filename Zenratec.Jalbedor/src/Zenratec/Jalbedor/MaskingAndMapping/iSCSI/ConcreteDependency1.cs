/*
 * Links the controller configuration service, as antecedent, to an iSCSI SCSI protocol controller
 * that depends on it.
 */
namespace Zenratec.Jalbedor.MaskingAndMapping.iSCSI
{
  public class ConcreteDependency1 : Cim.ConcreteDependency
  {
    public ConcreteDependency1(ControllerConfigurationService antecedent, SCSIProtocolController dependent)
    {
      ClassName = "ZENRATEC_ConcreteDependency";
      Antecedent = antecedent;
      Dependent = dependent;
    }
  }
}
