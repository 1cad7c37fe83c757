/*
 * Counts iSCSI session failures by kind and records the last failure: GetInstance adds the remote
 * node name, the failure type, its free-text form and four ulong? counters to the StatisticalData
 * instance.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class iSCSISessionFailures: StatisticalData
    {
        #region Properties
        public string LastSessionFailureRemoteNodeName { set; get; }
        public ushort? LastSessionFailureType { set; get; }
        /// <summary>
        /// Only Other (1) is listed; with that code, OtherLastSessionFailureType carries the
        /// description.
        /// </summary>
        public static class LastSessionFailureTypeValue
        {
            public const ushort Other = 1;
        }
        public string OtherLastSessionFailureType { set; get; }
        public ulong? SessionConnectionTimeoutFailures { set; get; }
        public ulong? SessionDigestFailures { set; get; }
        /// <summary>
        /// Set on its own; nothing here adds the digest, timeout and format counters together into
        /// it.
        /// </summary>
        public ulong? SessionFailures { set; get; }
        public ulong? SessionFormatErrors { set; get; }
        #endregion


        #region Methods
        public override CimInstance GetInstance()
        {
            CimInstance ci = base.GetInstance();
            ci["LastSessionFailureRemoteNodeName"] = this.LastSessionFailureRemoteNodeName;
            ci["LastSessionFailureType"] = this.LastSessionFailureType;
            ci["OtherLastSessionFailureType"] = this.OtherLastSessionFailureType;
            ci["SessionConnectionTimeoutFailures"] = this.SessionConnectionTimeoutFailures;
            ci["SessionDigestFailures"] = this.SessionDigestFailures;
            ci["SessionFailures"] = this.SessionFailures;
            ci["SessionFormatErrors"] = this.SessionFormatErrors;
            return ci;
        }
        #endregion
    }
}
