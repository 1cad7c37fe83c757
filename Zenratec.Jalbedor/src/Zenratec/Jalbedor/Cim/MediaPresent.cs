/*
 * Links a media access device to a storage extent: GetObjectPath nests each end's own path under
 * Antecedent and Dependent, so both must be set or the call throws NullReferenceException.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class MediaPresent: Dependency
    {
        #region Properties
        public MediaAccessDevice Antecedent { set; get; }
        public StorageExtent Dependent { set; get; }
        #endregion


        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath op = base.GetObjectPath();
            op["Antecedent"] = this.Antecedent.GetObjectPath();
            op["Dependent"] = this.Dependent.GetObjectPath();
            return op;
        }
        #endregion
    }
}
