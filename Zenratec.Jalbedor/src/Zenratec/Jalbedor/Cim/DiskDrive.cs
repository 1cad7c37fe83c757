/*
 * MediaAccessDevice subclass that adds disk type, interconnect type and RPM as instance values,
 * with code tables for the first two.
 */
using System;

namespace Zenratec.Jalbedor.Cim
{
    public class DiskDrive : MediaAccessDevice
    {
        #region Properties
        /// <summary>
        /// Holds a DiskTypeValue code, such as 3 for SolidStateDrive; null is passed to the
        /// instance unchanged.
        /// </summary>
        public ushort? DiskType { get; set; }
        public ushort? InterconnectType { get; set; }
        /// <summary>
        /// RPM is a plain number rather than a code from a table.
        /// </summary>
        public uint? RPM { get; set; }
        #endregion

        #region Methods
        public override CimInstance GetInstance()
        {
            CimInstance instance = base.GetInstance();
            // All three are values, not keys, so the object path of a DiskDrive is decided by its
            // base classes.
            instance[nameof(DiskType)] = DiskType;
            instance[nameof(InterconnectType)] = InterconnectType;
            instance[nameof(RPM)] = RPM;

            return instance;
        }
        #endregion

        #region Constructor
        public DiskDrive()
        { }
        #endregion

        #region Enum Class
        // disk type
        public static class DiskTypeValue
        {
            public const ushort Unknown = 0;
            public const ushort Other = 1;
            public const ushort HardDiskDrive = 2;
            public const ushort SolidStateDrive = 3;
            public const ushort Hybrid = 4;
        }

        // interconnect type
        public static class InterconnectTypeValue
        {
            /// <summary>
            /// Only codes 0 and 1 mean the same in both tables: 3 is ATA here but SolidStateDrive
            /// in DiskTypeValue, so match the table to the property.
            /// </summary>
            public const ushort Unknown = 0;
            public const ushort Other = 1;
            public const ushort NotApplicable = 2;
            public const ushort ATA = 3;
            public const ushort SATA = 4;
            public const ushort SAS = 5;
            public const ushort FC = 6;
            public const ushort SOP = 7;
        }
        #endregion
    }
}
