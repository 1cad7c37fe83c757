/*
 * NetworkPipe subclass that records the parameters of one connection: version, authentication,
 * digests, segment lengths and marker flags, all written as instance values. Its static classes
 * name the codes for the authentication and digest properties, and DigestMethodValue serves both
 * the data and the header digest.
 */
using System;

namespace Zenratec.Jalbedor.Cim
{
    public class iSCSIConnection : NetworkPipe
    {
        #region Properties
        /// <summary>
        /// No property has a default, so each one starts as null and is written as null until it is
        /// assigned.
        /// </summary>
        public byte? ActiveiSCSIVersion { get; set; }
        /// <summary>
        /// Takes AuthenticationMethodUsedValue codes, such as 4 for CHAP. These differ from
        /// iSCSIConnectionSettings, where CHAP is 5.
        /// </summary>
        public ushort? AuthenticationMethodUsed { get; set; }
        public uint? ConnectionID { get; set; }
        /// <summary>
        /// DataDigestMethod and HeaderDigestMethod both take DigestMethodValue codes, such as 3 for
        /// CRC32C.
        /// </summary>
        public ushort? DataDigestMethod { get; set; }
        public ushort? HeaderDigestMethod { get; set; }
        /// <summary>
        /// The segment lengths are unsigned numbers with no range check here.
        /// </summary>
        public uint? MaxReceiveDataSegmentLength { get; set; }
        public uint? MaxTransmitDataSegmentLength { get; set; }
        public bool? MutualAuthentication { get; set; }
        public bool? ReceivingMarkers { get; set; }
        public bool? SendingMarkers { get; set; }
        #endregion

        #region Methods
        public override CimInstance GetInstance()
        {
            CimInstance instance = base.GetInstance();
            // None of these is a key, so the connection's object path comes from its base classes.
            instance[nameof(ActiveiSCSIVersion)] = ActiveiSCSIVersion;
            instance[nameof(AuthenticationMethodUsed)] = AuthenticationMethodUsed;
            instance[nameof(ConnectionID)] = ConnectionID;
            instance[nameof(DataDigestMethod)] = DataDigestMethod;
            instance[nameof(HeaderDigestMethod)] = HeaderDigestMethod;
            instance[nameof(MaxReceiveDataSegmentLength)] = MaxReceiveDataSegmentLength;
            instance[nameof(MaxTransmitDataSegmentLength)] = MaxTransmitDataSegmentLength;
            instance[nameof(MutualAuthentication)] = MutualAuthentication;
            instance[nameof(ReceivingMarkers)] = ReceivingMarkers;
            instance[nameof(SendingMarkers)] = SendingMarkers;

            return instance;
        }
        #endregion

        #region Constructor
        public iSCSIConnection()
        { }
        #endregion

        #region Enum Class
        // authentication method used
        public static class AuthenticationMethodUsedValue
        {
            /// <summary>
            /// The codes start at 2; nothing is named for 0 or 1 here.
            /// </summary>
            public const ushort NoAuthentication = 2;
            public const ushort SRP = 3;
            public const ushort CHAP = 4;
            public const ushort Kerberos = 5;
        }

        // data digest method
        // header digest method
        public static class DigestMethodValue
        {
            /// <summary>
            /// Shared by DataDigestMethod and HeaderDigestMethod, with the same numbers as the
            /// primary digest table in iSCSIConnectionSettings.
            /// </summary>
            public const ushort Other = 1;
            public const ushort NoDigest = 2;
            public const ushort CRC32C = 3;
        }
        #endregion
    }
}
