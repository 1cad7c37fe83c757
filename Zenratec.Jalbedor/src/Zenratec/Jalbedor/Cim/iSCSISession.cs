/*
 * Holds the state of one iSCSI session: GetInstance adds each of its properties to the instance
 * from NetworkPipe, whose path is keyed by InstanceID alone. The fields mirror the preferences in
 * iSCSISessionSettings under names without the Preference suffix, though MaxConnectionsPerSession
 * is a uint? here and a ulong? there.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class iSCSISession: NetworkPipe
    {
        #region Properties
        public ushort? CurrentConnections { set; get; }
        public static class SessionTypeValue
        {
            public const ushort Normal = 3;
        }
        public bool? DataPDUInOrder { set; get; }
        public bool? DataSequenceInOrder { set; get; }
        public uint? DefaultTimeToRetain { set; get; }
        public uint? DefaultTimeToWait { set; get; }
        /// <summary>
        /// Starts at 2 while every other property here starts null, so a new session reports 2
        /// unless the caller overrides it.
        /// </summary>
        public ushort? Directionality { set; get; } = 2;
        public string EndPointName { set; get; }
        public uint? ErrorRecoveryLevel { set; get; }
        public bool? ImmediateData { set; get; }
        public bool? InitialR2T { set; get; }
        public uint? MaxConnectionsPerSession { set; get; }
        public uint? MaxDataBurstLength { set; get; }
        public uint? MaxOutstandingR2T { set; get; }
        public uint? MaxUnsolicitedFirstDataBurstLength { set; get; }
        /// <summary>
        /// Takes codes from SessionTypeValue, which lists only Normal, as 3.
        /// </summary>
        public ushort? SessionType { set; get; }
        /// <summary>
        /// A ushort?, so it holds values from 0 to 65535.
        /// </summary>
        public ushort? TSIH { set; get; }
        #endregion


        #region Methods
        public override CimInstance GetInstance()
        {
            CimInstance ci = base.GetInstance();
            ci["CurrentConnections"] = this.CurrentConnections;
            ci["DataPDUInOrder"] = this.DataPDUInOrder;
            ci["DataSequenceInOrder"] = this.DataSequenceInOrder;
            ci["DefaultTimeToRetain"] = this.DefaultTimeToRetain;
            ci["DefaultTimeToWait"] = this.DefaultTimeToWait;
            ci["Directionality"] = this.Directionality;
            ci["EndPointName"] = this.EndPointName;
            ci["ErrorRecoveryLevel"] = this.ErrorRecoveryLevel;
            ci["ImmediateData"] = this.ImmediateData;
            ci["InitialR2T"] = this.InitialR2T;
            ci["MaxConnectionsPerSession"] = this.MaxConnectionsPerSession;
            ci["MaxDataBurstLength"] = this.MaxDataBurstLength;
            ci["MaxOutstandingR2T"] = this.MaxOutstandingR2T;
            ci["MaxUnsolicitedFirstDataBurstLength"] = this.MaxUnsolicitedFirstDataBurstLength;
            ci["SessionType"] = this.SessionType;
            ci["TSIH"] = this.TSIH;
            return ci;
        }
        #endregion
    }
}
