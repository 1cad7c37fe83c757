/*
 * Carries counters of iSCSI login outcomes together with the details of the last failed login.
 * GetInstance copies each property into the StatisticalData instance under its own name. The
 * counters are ulong?, the last-failure fields use codes from the nested classes, and
 * OtherLastLoginFailureType holds text for failures coded Other.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class iSCSILoginStatistics: StatisticalData
    {
        #region Properties
        public ulong? AuthenticationLoginFailures { set; get; }
        public ulong? AuthorizationLoginFailures { set; get; }
        public uint? LastLoginFailureRemoteAddress { set; get; }
        /// <summary>
        /// Tells how LastLoginFailureRemoteAddress is meant to be read: 1 for IPv4 or 2 for IPv6.
        /// </summary>
        public ushort? LastLoginFailureRemoteAddressType { set; get; }
        public static class LastLoginFailureRemoteAddressTypeValue
        {
            public const ushort IPv4 = 1;
            public const ushort IPv6 = 2;
        }
        /// <summary>
        /// Pairs with OtherLastLoginFailureType: when the code is Other (1), the text field carries
        /// the description.
        /// </summary>
        public ushort? LastLoginFailureType { set; get; }
        public static class LastLoginFailureTypeValue
        {
            public const ushort Other = 1;
            public const ushort Negotiate = 2;
            public const ushort Authenticate = 3;
            public const ushort Authorize = 4;
            public const ushort Redirect = 5;
        }
        /// <summary>
        /// Stands next to the per-kind failure counters, but nothing here computes it from them, so
        /// callers set each one separately.
        /// </summary>
        public ulong? LoginFailures { set; get; }
        public ulong? LoginRedirects { set; get; }
        public ulong? NegotiationLoginFailures { set; get; }
        public ulong? NormalLogouts { set; get; }
        public string OtherLastLoginFailureType { set; get; }
        public ulong? OtherLoginFailures { set; get; }
        public ulong? OtherLogouts { set; get; }
        #endregion


        #region Methods
        public override CimInstance GetInstance()
        {
            CimInstance ci = base.GetInstance();
            ci["AuthenticationLoginFailures"] = this.AuthenticationLoginFailures;
            ci["AuthorizationLoginFailures"] = this.AuthorizationLoginFailures;
            ci["LastLoginFailureRemoteAddress"] = this.LastLoginFailureRemoteAddress;
            ci["LastLoginFailureRemoteAddressType"] = this.LastLoginFailureRemoteAddressType;
            ci["LastLoginFailureType"] = this.LastLoginFailureType;
            ci["LoginFailures"] = this.LoginFailures;
            ci["LoginRedirects"] = this.LoginRedirects;
            ci["NegotiationLoginFailures"] = this.NegotiationLoginFailures;
            ci["NormalLogouts"] = this.NormalLogouts;
            ci["OtherLastLoginFailureType"] = this.OtherLastLoginFailureType;
            ci["OtherLoginFailures"] = this.OtherLoginFailures;
            ci["OtherLogouts"] = this.OtherLogouts;
            return ci;
        }
        #endregion
    }
}
