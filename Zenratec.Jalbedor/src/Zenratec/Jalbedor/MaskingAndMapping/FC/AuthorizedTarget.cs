/*
 * Association object that links an FC AuthorizedPrivilege to the SCSIProtocolController it grants
 * access to, reported under the ZENRATEC class name.
 */
namespace Zenratec.Jalbedor.MaskingAndMapping.FC
{
    public class AuthorizedTarget : Jalbedor.Cim.AuthorizedTarget
    {
        public AuthorizedTarget(AuthorizedPrivilege privilege, SCSIProtocolController targetElement)
        {
            ClassName = "ZENRATEC_AuthorizedTarget";

            Privilege = privilege;
            TargetElement = targetElement;
        }
    }
}
