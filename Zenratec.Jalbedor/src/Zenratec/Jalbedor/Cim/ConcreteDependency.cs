/*
 * Dependency between any two ManagedElements, keyed by the object paths of both ends.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class ConcreteDependency : Dependency
    {
        #region Properties
        public ManagedElement Antecedent { get; set; }
        public ManagedElement Dependent { get; set; }
        #endregion

        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath path = base.GetObjectPath();
            // Antecedent and Dependent must both be non-null, since each one's GetObjectPath is
            // called.
            path[nameof(Antecedent)] = Antecedent.GetObjectPath();
            path[nameof(Dependent)] = Dependent.GetObjectPath();

            return path;
        }
        #endregion

        #region Constructor
        public ConcreteDependency()
        { }
        #endregion
    }
}
