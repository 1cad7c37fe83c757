/*
 * SystemComponent subclass with no members of its own; HostedStoragePool extends it.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class HostedResourcePool : SystemComponent
    {
        #region Constructor
        public HostedResourcePool()
        { }
        #endregion
    }
}
