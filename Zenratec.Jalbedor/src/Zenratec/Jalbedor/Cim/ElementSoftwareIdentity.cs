/*
 * Dependency keyed by a SoftwareIdentity and the ManagedElement linked to it.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class ElementSoftwareIdentity : Dependency
    {
        #region Properties
        public SoftwareIdentity Antecedent { get; set; }
        public ManagedElement Dependent { get; set; }
        #endregion

        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath path = base.GetObjectPath();
            // Both ends are nested as keys; a null one throws NullReferenceException.
            path[nameof(Antecedent)] = Antecedent.GetObjectPath();
            path[nameof(Dependent)] = Dependent.GetObjectPath();

            return path;
        }
        #endregion

        #region Constructor
        public ElementSoftwareIdentity()
        { }
        #endregion
    }
}
