/*
 * Association keyed by an AuthorizedPrivilege and the ManagedElement that holds it.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class AuthorizedSubject : CimClassBase
    {
        #region Properties
        public AuthorizedPrivilege Privilege { get; set; }
        public ManagedElement PrivilegedElement { get; set; }
        #endregion

        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath path = base.GetObjectPath();
            // this.Privilege reads the property, which shares its name with the Privilege class.
            // Both ends must be non-null, or NullReferenceException is thrown.
            path[nameof(Privilege)] = this.Privilege.GetObjectPath();
            path[nameof(PrivilegedElement)] = PrivilegedElement.GetObjectPath();

            return path;
        }
        #endregion

        #region Constructor
        public AuthorizedSubject()
        { }
        #endregion
    }
}
