/*
 * NetworkPort subclass that adds only a table of port type codes.
 */
using System;

namespace Zenratec.Jalbedor.Cim
{
    public class FCPort : NetworkPort
    {
        #region Constructor
        public FCPort()
        { }
        #endregion



        #region Enum Class
        // port type
        public static class PortTypeValue
        {
            /// <summary>
            /// Code 10 is the only port type named here.
            /// </summary>
            public const ushort N = 10;
        }
        #endregion
    }
}
