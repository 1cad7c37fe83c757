/*
 * AuthenticationService subclass with no members of its own.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class IdentityManagementService : AuthenticationService
    {
        #region Constructor
        public IdentityManagementService()
        { }
        #endregion
    }
}
