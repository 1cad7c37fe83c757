/*
 * Empty Dependency subclass for the associations between a System and something hosted on it.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class HostedDependency : Dependency
    {
        #region Constructor
        public HostedDependency()
        { }
        #endregion
    }
}
