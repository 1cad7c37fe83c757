/*
 * Association keyed by a StoragePool and a LogicalElement allocated from it, built on the
 * ElementAllocatedFromPool chain.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class AllocatedFromStoragePool : ElementAllocatedFromPool
    {
        #region Properties
        public StoragePool Antecedent { get; set; }
        public LogicalElement Dependent { get; set; }
        #endregion

        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath path = base.GetObjectPath();
            // Each end's own path is nested as a key. A null end throws NullReferenceException, so
            // both must be assigned first.
            path[nameof(Antecedent)] = Antecedent.GetObjectPath();
            path[nameof(Dependent)] = Dependent.GetObjectPath();

            return path;
        }
        #endregion

        #region Constructor
        public AllocatedFromStoragePool()
        { }
        #endregion
    }
}
