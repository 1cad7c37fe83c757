/*
 * Extends a device's instance with port data: GetInstance appends PortType and UsageRestriction to
 * the base instance, while the path keys come unchanged from LogicalDevice.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class LogicalPort: LogicalDevice
    {
        #region Properties
        public ushort? PortType { set; get; }
        public ushort? UsageRestriction { set; get; }
        /// <summary>
        /// Codes meant for UsageRestriction; the property is a plain ushort?, so any value can be
        /// set and is passed on as it is.
        /// </summary>
        public static class UsageRestrictionValue
        {
            public const ushort Unknown = 0;
            public const ushort FrontendOnly = 2;
            public const ushort BackendOnly = 3;
            public const ushort NotRestricted = 4;
        }
        #endregion


        #region Methods
        public override CimInstance GetInstance()
        {
            CimInstance ci = base.GetInstance();
            ci["PortType"] = this.PortType;
            ci["UsageRestriction"] = this.UsageRestriction;
            return ci;
        }
        #endregion
    }
}
