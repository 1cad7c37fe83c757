/*
 * HostedDependency keyed by a System and a Service.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class HostedService : HostedDependency
    {
        #region Properties
        public System Antecedent { get; set; }
        public Service Dependent { get; set; }
        #endregion

        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath path = base.GetObjectPath();
            // Both ends must be assigned first; a null one throws NullReferenceException.
            path[nameof(Antecedent)] = Antecedent.GetObjectPath();
            path[nameof(Dependent)] = Dependent.GetObjectPath();

            return path;
        }
        #endregion

        #region Constructor
        public HostedService()
        { }
        #endregion
    }
}
