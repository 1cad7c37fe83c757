/*
 * Holds the preferred session values, each preset to a default, so a caller only sets the ones
 * that differ. GetInstance writes all eleven into the SettingData instance.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class iSCSISessionSettings: SettingData
    {
        #region Properties
        public bool? DataPDUInOrderPreference { set; get; } = true;
        public bool? DataSequenceInOrderPreference { set; get; } = true;
        public uint? DefaultTimeToRetainPreference { set; get; } = 20;
        public uint? DefaultTimeToWaitPreference { set; get; } = 2;
        /// <summary>
        /// Starts at an explicit 0 rather than null, so the instance gets 0 unless the caller
        /// clears it.
        /// </summary>
        public uint? ErrorRecoveryLevelPreference { set; get; } = 0;
        public bool? ImmediateDataPreference { set; get; } = true;
        public bool? InitialR2TPreference { set; get; } = true;
        /// <summary>
        /// A ulong? here but a uint? in iSCSISession, so copying a value from here to there needs
        /// an explicit cast.
        /// </summary>
        public ulong? MaxConnectionsPerSession { set; get; } = 1;
        /// <summary>
        /// 262144 is 256 × 1024, and the 65536 below is 64 × 1024, so the default unsolicited first
        /// burst is a quarter of the default full burst.
        /// </summary>
        public uint? MaxDataBurstLength { set; get; } = 262144;
        public uint? MaxOutstandingR2T { set; get; } = 1;
        public uint? MaxUnsolicitedFirstDataBurstLength { set; get; } = 65536;
        #endregion


        #region Methods
        public override CimInstance GetInstance()
        {
            CimInstance ci = base.GetInstance();
            ci["DataPDUInOrderPreference"] = this.DataPDUInOrderPreference;
            ci["DataSequenceInOrderPreference"] = this.DataSequenceInOrderPreference;
            ci["DefaultTimeToRetainPreference"] = this.DefaultTimeToRetainPreference;
            ci["DefaultTimeToWaitPreference"] = this.DefaultTimeToWaitPreference;
            ci["ErrorRecoveryLevelPreference"] = this.ErrorRecoveryLevelPreference;
            ci["ImmediateDataPreference"] = this.ImmediateDataPreference;
            ci["InitialR2TPreference"] = this.InitialR2TPreference;
            ci["MaxConnectionsPerSession"] = this.MaxConnectionsPerSession;
            ci["MaxDataBurstLength"] = this.MaxDataBurstLength;
            ci["MaxOutstandingR2T"] = this.MaxOutstandingR2T;
            ci["MaxUnsolicitedFirstDataBurstLength"] = this.MaxUnsolicitedFirstDataBurstLength;
            return ci;
        }
        #endregion
    }
}
