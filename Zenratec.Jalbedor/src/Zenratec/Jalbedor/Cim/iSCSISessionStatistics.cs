/*
 * Carries per-session traffic and error counters: GetInstance adds the byte counts, the command
 * and response PDU counts and the error counts to the StatisticalData instance, each under its own
 * property name.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class iSCSISessionStatistics: StatisticalData
    {
        #region Properties
        /// <summary>
        /// Every counter here is a ulong?, so an unset one stays null and distinct from a count of
        /// 0.
        /// </summary>
        public ulong? BytesReceived { set; get; }
        public ulong? BytesTransmitted { set; get; }
        public ulong? CommandPDUsTransferred { set; get; }
        public ulong? ConnectionTimeoutErrors { set; get; }
        public ulong? DigestErrors { set; get; }
        public ulong? ResponsePDUsTransferred { set; get; }
        #endregion


        #region Methods
        public override CimInstance GetInstance()
        {
            CimInstance ci = base.GetInstance();
            ci["BytesReceived"] = this.BytesReceived;
            ci["BytesTransmitted"] = this.BytesTransmitted;
            ci["CommandPDUsTransferred"] = this.CommandPDUsTransferred;
            ci["ConnectionTimeoutErrors"] = this.ConnectionTimeoutErrors;
            ci["DigestErrors"] = this.DigestErrors;
            ci["ResponsePDUsTransferred"] = this.ResponsePDUsTransferred;
            return ci;
        }
        #endregion
    }
}
