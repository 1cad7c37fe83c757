/*
 * Dependency keyed by a LogicalDevice and a ServiceAccessPoint.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class DeviceSAPImplementation : Dependency
    {
        #region Properties
        public LogicalDevice Antecedent { get; set; }
        public ServiceAccessPoint Dependent { get; set; }
        #endregion

        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath path = base.GetObjectPath();
            // Both ends are nested as keys, and a null one throws NullReferenceException.
            path[nameof(Antecedent)] = Antecedent.GetObjectPath();
            path[nameof(Dependent)] = Dependent.GetObjectPath();

            return path;
        }
        #endregion

        #region Constructor
        public DeviceSAPImplementation()
        { }
        #endregion
    }
}
