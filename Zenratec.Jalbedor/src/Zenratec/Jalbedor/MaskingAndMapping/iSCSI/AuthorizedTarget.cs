/*
 * Ties an initiator's privilege to one iSCSI protocol controller it may reach, with a fixed class
 * name.
 */
namespace Zenratec.Jalbedor.MaskingAndMapping.iSCSI
{
  public class AuthorizedTarget : Cim.AuthorizedTarget
  {
    public AuthorizedTarget(AuthorizedPrivilege privilege, SCSIProtocolController targetElement)
    {
      ClassName = "ZENRATEC_AuthorizedTarget";
      Privilege = privilege;
      TargetElement = targetElement;
    }
  }
}
