/*
 * ProtocolEndpoint subclass that adds an IPv4 address, a subnet mask and an interface type code to
 * its instance.
 */
using System;

namespace Zenratec.Jalbedor.Cim
{
    public class IPProtocolEndpoint : ProtocolEndpoint
    {
        #region Properties
        /// <summary>
        /// Starts at 4096, the only code in ProtocolIFTypeValue.
        /// </summary>
        public ushort? ProtocolIFType { get; set; } = ProtocolIFTypeValue.IPv4;
        /// <summary>
        /// The address and mask are plain strings; nothing here parses or checks their format.
        /// </summary>
        public string IPv4Address { get; set; }
        public string SubnetMask { get; set; }
        #endregion

        #region Methods
        public override CimInstance GetInstance()
        {
            CimInstance instance = base.GetInstance();
            // None of the three is a key, so the endpoint's object path comes from its base
            // classes.
            instance[nameof(IPv4Address)] = IPv4Address;
            instance[nameof(ProtocolIFType)] = ProtocolIFType;
            instance[nameof(SubnetMask)] = SubnetMask;

            return instance;
        }
        #endregion

        #region Constructor
        public IPProtocolEndpoint()
        { }
        #endregion

        #region Enum Class
        // protocol IF type
        public static class ProtocolIFTypeValue
        {
            public const ushort IPv4 = 4096;
        }
        #endregion
    }
}
