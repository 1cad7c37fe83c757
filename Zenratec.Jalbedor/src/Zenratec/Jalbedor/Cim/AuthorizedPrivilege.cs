/*
 * Privilege subclass with no members of its own, referenced by AuthorizedSubject and
 * AuthorizedTarget.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class AuthorizedPrivilege : Privilege
    {
        #region Constructor
        public AuthorizedPrivilege()
        { }
        #endregion
    }
}
