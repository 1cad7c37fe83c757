/*
 * Association keyed by a SoftwareIdentity and a System.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class InstalledSoftwareIdentity : CimClassBase
    {
        #region Properties
        public SoftwareIdentity InstalledSoftware { get; set; }
        public System System { get; set; }
        #endregion

        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath path = base.GetObjectPath();
            path[nameof(InstalledSoftware)] = InstalledSoftware.GetObjectPath();
            // this.System reads the property, which shares its name with the System type; nameof
            // gives the key name System. Both ends must be non-null.
            path[nameof(System)] = this.System.GetObjectPath();

            return path;
        }
        #endregion

        #region Constructor
        public InstalledSoftwareIdentity()
        { }
        #endregion
    }
}
