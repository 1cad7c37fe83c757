/*
 * Identifies a device by four key values. GetObjectPath takes the path from the base chain and
 * adds CreationClassName, DeviceID, SystemCreationClassName and SystemName. The shown subclasses
 * LogicalPort, MediaAccessDevice and ProtocolController inherit these keys, since none of them
 * overrides GetObjectPath.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class LogicalDevice: EnabledLogicalElement
    {
        #region Properties
        public string CreationClassName { set; get; }
        public string DeviceID { set; get; }
        public string SystemCreationClassName { set; get; }
        public string SystemName { set; get; }
        #endregion


        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath op = base.GetObjectPath();
            op["CreationClassName"] = this.CreationClassName;
            op["DeviceID"] = this.DeviceID;
            op["SystemCreationClassName"] = this.SystemCreationClassName;
            op["SystemName"] = this.SystemName;
            return op;
        }
        #endregion
    }
}
