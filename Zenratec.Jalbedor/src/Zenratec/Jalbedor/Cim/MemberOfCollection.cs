/*
 * Relates a member to a collection by nesting each side's path into its own. Collection and Member
 * must both be non-null before GetObjectPath runs.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class MemberOfCollection: CimClassBase
    {
        #region Properties
        public Collection Collection { set; get; }
        public ManagedElement Member { set; get; }
        #endregion


        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath op = base.GetObjectPath();
            op["Collection"] = this.Collection.GetObjectPath();
            op["Member"] = this.Member.GetObjectPath();
            return op;
        }
        #endregion
    }
}
