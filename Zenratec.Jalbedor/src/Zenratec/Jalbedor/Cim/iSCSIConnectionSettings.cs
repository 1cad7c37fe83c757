/*
 * SettingData subclass that holds iSCSI connection settings, each with a default, and writes all
 * eight to its instance. A new object's primary choices are CHAP with CRC32C digests, and its
 * secondary choices are no authentication and no digest.
 */
using System;

namespace Zenratec.Jalbedor.Cim
{
    public class iSCSIConnectionSettings : SettingData
    {
        #region Properties
        /// <summary>
        /// Starts at 8192; as a uint? it may also be set to null, which is written to the instance
        /// as null.
        /// </summary>
        public uint? MaxReceiveDataSegmentLength { get; set; } = 8192;
        /// <summary>
        /// Primary defaults are authentication code 5 (CHAP) and code 3 (CRC32C) for both digests.
        /// </summary>
        public ushort? PrimaryAuthenticationMethod { get; set; } = AuthenticationMethodValue.CHAP;
        public ushort? PrimaryDataDigestMethod { get; set; } = PrimaryDigestMethodValue.CRC32C;
        public ushort? PrimaryHeaderDigestMethod { get; set; } = PrimaryDigestMethodValue.CRC32C;
        public bool? RequestingMarkersOnReceive { get; set; } = false;
        /// <summary>
        /// Secondary defaults are authentication code 3 (NoAuthentication) and code 2 (NoDigest)
        /// for both digests.
        /// </summary>
        public ushort? SecondaryAuthenticationMethod { get; set; } = AuthenticationMethodValue.NoAuthentication;
        public ushort? SecondaryDataDigestMethod { get; set; } = SecondaryDigestMethodValue.NoDigest;
        public ushort? SecondaryHeaderDigestMethod { get; set; } = SecondaryDigestMethodValue.NoDigest;
        #endregion

        #region Methods
        public override CimInstance GetInstance()
        {
            CimInstance instance = base.GetInstance();
            // All eight values are written in declaration order, and none of them affects the
            // object path.
            instance[nameof(MaxReceiveDataSegmentLength)] = MaxReceiveDataSegmentLength;
            instance[nameof(PrimaryAuthenticationMethod)] = PrimaryAuthenticationMethod;
            instance[nameof(PrimaryDataDigestMethod)] = PrimaryDataDigestMethod;
            instance[nameof(PrimaryHeaderDigestMethod)] = PrimaryHeaderDigestMethod;
            instance[nameof(RequestingMarkersOnReceive)] = RequestingMarkersOnReceive;
            instance[nameof(SecondaryAuthenticationMethod)] = SecondaryAuthenticationMethod;
            instance[nameof(SecondaryDataDigestMethod)] = SecondaryDataDigestMethod;
            instance[nameof(SecondaryHeaderDigestMethod)] = SecondaryHeaderDigestMethod;

            return instance;
        }
        #endregion

        #region Constructor
        public iSCSIConnectionSettings()
        { }
        #endregion



        #region Enum Class
        // primary authentication method
        // secondary authentication method
        public static class AuthenticationMethodValue
        {
            /// <summary>
            /// Shared by the primary and secondary authentication properties. Each code is one
            /// above iSCSIConnection's code for the same name, so CHAP is 5 here and 4 there.
            /// </summary>
            public const ushort None = 2;
            public const ushort NoAuthentication = 3;
            public const ushort SRP = 4;
            public const ushort CHAP = 5;
            public const ushort Kerberos = 6;
        }

        // primary data digest method
        // primary header digest method
        public static class PrimaryDigestMethodValue
        {
            /// <summary>
            /// Used by both primary digest properties; 3 (CRC32C) is their default.
            /// </summary>
            public const ushort Other = 1;
            public const ushort NoDigest = 2;
            public const ushort CRC32C = 3;
        }

        // secondary data digest method
        // secondary header digest method
        public static class SecondaryDigestMethodValue
        {
            public const ushort Other = 1;
            public const ushort NoDigest = 2;
            public const ushort CRC32C = 3;
            public const ushort NoSecondaryPreference = 4;
        }
        #endregion
    }
}
