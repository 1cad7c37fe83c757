/*
 * Empty Dependency subclass that the pool-allocation associations derive from; it adds no keys or
 * values.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class AbstractElementAllocatedFromPool : Dependency
    {
        #region Constructor
        public AbstractElementAllocatedFromPool()
        { }
        #endregion
    }
}
