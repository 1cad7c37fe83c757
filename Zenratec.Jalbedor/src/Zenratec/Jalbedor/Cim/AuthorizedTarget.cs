/*
 * Association keyed by an AuthorizedPrivilege and the ManagedElement it applies to.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class AuthorizedTarget : CimClassBase
    {
        #region Properties
        public AuthorizedPrivilege Privilege { get; set; }
        public ManagedElement TargetElement { get; set; }
        #endregion

        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath path = base.GetObjectPath();
            // this.Privilege reads the property rather than the Privilege class. A null Privilege
            // or TargetElement throws NullReferenceException.
            path[nameof(Privilege)] = this.Privilege.GetObjectPath();
            path[nameof(TargetElement)] = TargetElement.GetObjectPath();

            return path;
        }
        #endregion

        #region Constructor
        public AuthorizedTarget()
        { }
        #endregion
    }
}
