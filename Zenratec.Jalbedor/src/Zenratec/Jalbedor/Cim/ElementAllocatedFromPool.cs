/*
 * Empty subclass between AbstractElementAllocatedFromPool and AllocatedFromStoragePool.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class ElementAllocatedFromPool : AbstractElementAllocatedFromPool
    {
        #region Constructor
        public ElementAllocatedFromPool()
        { }
        #endregion
    }
}
