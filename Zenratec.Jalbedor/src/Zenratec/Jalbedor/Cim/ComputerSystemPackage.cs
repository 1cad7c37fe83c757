/*
 * SystemPackaging association keyed by a PhysicalPackage and the ComputerSystem linked to it.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class ComputerSystemPackage : SystemPackaging
    {
        #region Properties
        public PhysicalPackage Antecedent { get; set; }
        public ComputerSystem Dependent { get; set; }
        #endregion

        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath path = base.GetObjectPath();
            // Both ends are required; a null one throws NullReferenceException before the path is
            // returned.
            path[nameof(Antecedent)] = Antecedent.GetObjectPath();
            path[nameof(Dependent)] = Dependent.GetObjectPath();

            return path;
        }
        #endregion

        #region Constructor
        public ComputerSystemPackage()
        { }
        #endregion
    }
}
