/*
 * Adds network details to a port's instance: GetInstance extends LogicalPort's instance, which
 * already carries PortType and UsageRestriction, with link technology, addresses, permanent
 * address, port number and speed.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor.Cim
{
    public class NetworkPort: LogicalPort
    {
        #region Properties
        public ushort? LinkTechnology { set; get; }
        /// <summary>
        /// Only FC is listed here, as 4; LinkTechnology still takes any ushort.
        /// </summary>
        public static class LinkTechnologyValue
        {
            public const ushort FC = 4;
        }
        public List<string> NetworkAddresses { set; get; }
        public string PermanentAddress { set; get; }
        public ushort? PortNumber { set; get; }
        /// <summary>
        /// Goes into the instance as the raw ulong? value; no unit conversion happens here.
        /// </summary>
        public ulong? Speed { set; get; }
        #endregion


        #region Methods
        public override CimInstance GetInstance()
        {
            CimInstance ci = base.GetInstance();
            ci["LinkTechnology"] = this.LinkTechnology;
            ci["NetworkAddresses"] = this.NetworkAddresses;
            ci["PermanentAddress"] = this.PermanentAddress;
            ci["PortNumber"] = this.PortNumber;
            ci["Speed"] = this.Speed;
            return ci;
        }
        #endregion
    }
}
