/*
 * Capabilities subclass that adds the supported authentication methods and the minimum and maximum
 * specification versions to its instance.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor.Cim
{
    public class iSCSICapabilities : Capabilities
    {
        #region Properties
        /// <summary>
        /// Holds AuthenticationMethodsSupportedValue codes; for example, a list of 2 and 4 means
        /// None and CHAP.
        /// </summary>
        public List<ushort> AuthenticationMethodsSupported { get; set; }
        /// <summary>
        /// The versions are single bytes, and null is passed through to the instance.
        /// </summary>
        public byte? MaximumSpecificationVersionSupported { get; set; }
        public byte? MinimumSpecificationVersionSupported { get; set; }
        #endregion

        #region Methods
        public override CimInstance GetInstance()
        {
            CimInstance instance = base.GetInstance();
            // All three are values; the key is still only the InstanceID that Capabilities adds.
            instance[nameof(AuthenticationMethodsSupported)] = AuthenticationMethodsSupported;
            instance[nameof(MaximumSpecificationVersionSupported)] = MaximumSpecificationVersionSupported;
            instance[nameof(MinimumSpecificationVersionSupported)] = MinimumSpecificationVersionSupported;

            return instance;
        }
        #endregion

        #region Constructor
        public iSCSICapabilities()
        { }
        #endregion

        #region Enum Class
        // authentication methods supported
        public static class AuthenticationMethodsSupportedValue
        {
            public const ushort None = 2;
            /// <summary>
            /// CHAP is 4 here and in iSCSIConnection but 5 in iSCSIConnectionSettings, so use each
            /// class's own table.
            /// </summary>
            public const ushort CHAP = 4;
        }
        #endregion
    }
}
