/*
 * Associates a protocol controller with a logical device: GetObjectPath nests both devices' paths,
 * each built from the four LogicalDevice keys, and GetInstance adds DeviceAccess. Antecedent and
 * Dependent must be set before GetObjectPath runs, since a null end throws NullReferenceException.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class ProtocolControllerForUnit: ProtocolControllerForDevice
    {
        #region Properties
        public ProtocolController Antecedent { set; get; }
        public LogicalDevice Dependent { set; get; }
        public ushort? DeviceAccess { set; get; }
        public static class DeviceAccessValue
        {
            public const ushort ReadWrite = 2;
        }
        #endregion


        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath op = base.GetObjectPath();
            op["Antecedent"] = this.Antecedent.GetObjectPath();
            op["Dependent"] = this.Dependent.GetObjectPath();
            return op;
        }
        public override CimInstance GetInstance()
        {
            CimInstance ci = base.GetInstance();
            ci["DeviceAccess"] = this.DeviceAccess;
            return ci;
        }
        #endregion
    }
}
