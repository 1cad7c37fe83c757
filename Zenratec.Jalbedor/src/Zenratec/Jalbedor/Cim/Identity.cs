/*
 * ManagedElement subclass whose object path adds the inherited InstanceID as its key after the
 * base classes build theirs.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class Identity : ManagedElement
    {
        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath path = base.GetObjectPath();
            path[nameof(InstanceID)] = InstanceID;

            return path;
        }
        #endregion

        #region Constructor
        public Identity()
        { }
        #endregion
    }
}
