/*
 * Adds Identifier to the instance of a SCSI endpoint. RoleValue lists Initiator as 2 and Target as
 * 3, yet this class declares no Role property of its own.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class iSCSIProtocolEndpoint: SCSIProtocolEndpoint
    {
        #region Properties
        public string Identifier { set; get; }
        public static class RoleValue
        {
            public const ushort Initiator = 2;
            public const ushort Target = 3;
        }
        #endregion


        #region Methods
        public override CimInstance GetInstance()
        {
            CimInstance ci = base.GetInstance();
            ci["Identifier"] = this.Identifier;
            return ci;
        }
        #endregion
    }
}
