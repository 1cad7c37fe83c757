/*
 * Links one FC privilege to the hardware ID it applies to, stored as the Privilege and
 * PrivilegedElement references under the ZENRATEC_AuthorizedSubject class.
 */
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.MaskingAndMapping.FC
{
    public class AuthorizedSubject : Zenratec.Jalbedor.Cim.AuthorizedSubject
    {
        public AuthorizedSubject(AuthorizedPrivilege privilege, StorageHardwareID privilegedElement)
        {
            ClassName = "ZENRATEC_AuthorizedSubject";   
            Privilege = privilege;
            PrivilegedElement = privilegedElement;         
        }
    }
}
