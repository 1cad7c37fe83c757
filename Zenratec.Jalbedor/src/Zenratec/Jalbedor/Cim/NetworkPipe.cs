/*
 * Keys pipes by InstanceID, adding it to the base path; iSCSISession inherits this key.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class NetworkPipe: EnabledLogicalElement
    {
        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath op = base.GetObjectPath();
            op["InstanceID"] = this.InstanceID;
            return op;
        }
        #endregion
    }
}
