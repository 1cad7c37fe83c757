/*
 * HostedDependency keyed by a System and a SystemSpecificCollection.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class HostedCollection : HostedDependency
    {
        #region Properties
        public System Antecedent { get; set; }
        public SystemSpecificCollection Dependent { get; set; }
        #endregion

        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath path = base.GetObjectPath();
            // Both ends are nested as keys and must be non-null before this is called.
            path[nameof(Antecedent)] = Antecedent.GetObjectPath();
            path[nameof(Dependent)] = Dependent.GetObjectPath();

            return path;
        }
        #endregion

        #region Constructor
        public HostedCollection()
        { }
        #endregion
    }
}
