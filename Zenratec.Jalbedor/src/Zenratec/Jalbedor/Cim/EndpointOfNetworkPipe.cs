/*
 * Dependency linking a ServiceAccessPoint to a NetworkPipe, keyed by both ends.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class EndpointOfNetworkPipe : Dependency
    {
        #region Properties
        public ServiceAccessPoint Antecedent { get; set; }
        public NetworkPipe Dependent { get; set; }
        #endregion

        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath path = base.GetObjectPath();
            // Both ends must be set, since each one's GetObjectPath is called.
            path[nameof(Antecedent)] = Antecedent.GetObjectPath();
            path[nameof(Dependent)] = Dependent.GetObjectPath();

            return path;
        }
        #endregion

        #region Constructor
        public EndpointOfNetworkPipe()
        { }
        #endregion
    }
}
