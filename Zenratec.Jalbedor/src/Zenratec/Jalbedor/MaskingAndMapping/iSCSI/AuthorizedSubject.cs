/*
 * Ties an iSCSI initiator's privilege to the StorageHardwareID of the same initiator, with a fixed
 * class name.
 */
namespace Zenratec.Jalbedor.MaskingAndMapping.iSCSI
{
  public class AuthorizedSubject : Cim.AuthorizedSubject
  {
    public AuthorizedSubject(AuthorizedPrivilege privilege, StorageHardwareID privilegedElement)
    {
      ClassName = "ZENRATEC_AuthorizedSubject";
      Privilege = privilege;
      PrivilegedElement = privilegedElement;
    }
  }
}
