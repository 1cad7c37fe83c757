/*
 * Empty SecurityService subclass; it adds no keys or instance values of its own.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class AuthorizationService : SecurityService
    {
        #region Constructor
        public AuthorizationService()
        { }
        #endregion
    }
}
