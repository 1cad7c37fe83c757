/*
 * SAPSAPDependency keyed by a ProtocolEndpoint and the ServiceAccessPoint bound to it.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class BindsTo : SAPSAPDependency
    {
        #region Properties
        public ProtocolEndpoint Antecedent { get; set; }
        public ServiceAccessPoint Dependent { get; set; }
        #endregion

        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath path = base.GetObjectPath();
            // The base path comes through the SAPSAPDependency chain. Both ends are then nested as
            // keys and must be set beforehand.
            path[nameof(Antecedent)] = Antecedent.GetObjectPath();
            path[nameof(Dependent)] = Dependent.GetObjectPath();

            return path;
        }
        #endregion

        #region Constructor
        public BindsTo()
        { }
        #endregion
    }
}
