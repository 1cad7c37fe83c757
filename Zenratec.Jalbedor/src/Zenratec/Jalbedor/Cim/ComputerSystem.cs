/*
 * System subclass that adds a list of Dedicated codes and a NameFormat string as instance values.
 * Its static classes name the codes those properties may hold.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor.Cim
{
    public class ComputerSystem : System
    {
        #region Properties
        /// <summary>
        /// Holds DedicatedValue codes; for example, a list of 3 and 15 means Storage and
        /// BlockServer. Nothing here limits the list to those codes.
        /// </summary>
        public List<ushort> Dedicated { get; set; }
        public string NameFormat { get; set; }
        #endregion

        #region Methods
        public override CimInstance GetInstance()
        {
            CimInstance instance = base.GetInstance();
            // Neither Dedicated nor NameFormat is a key, so both appear only in the instance and
            // may be null there.
            instance[nameof(Dedicated)] = Dedicated;
            instance[nameof(NameFormat)] = NameFormat;

            return instance;
        }
        #endregion

        #region Constructor
        public ComputerSystem()
        { }
        #endregion

        #region Enum Class
        // dedicated
        public static class DedicatedValue
        {
            public const ushort Storage = 3;
            public const ushort BlockServer = 15;
            public const ushort FileServer = 16;
            public const ushort StorageVirtualizer = 21;
            public const ushort NasHead = 24;
            public const ushort SelfContainedNas = 25;
        }

        // name format
        public static class NameFormatValue
        {
            /// <summary>
            /// The only NameFormat value named here.
            /// </summary>
            public const string Other = "Other";
        }
        #endregion
    }
}
