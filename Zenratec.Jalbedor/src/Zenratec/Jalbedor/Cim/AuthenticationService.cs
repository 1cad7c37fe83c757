/*
 * Empty SecurityService subclass; it adds no keys or instance values of its own.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class AuthenticationService : SecurityService
    {
        #region Constructor
        public AuthenticationService()
        { }
        #endregion
    }
}
