/*
 * Represents a block-addressed storage region and writes its size, redundancy, naming and status
 * into the LogicalDevice instance. GetInstance adds fourteen keys after the base ones. Only
 * Primordial has a default. The others go out as null unless set.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.Cim {
    
    public class StorageExtent : LogicalDevice {

        public ushort? Access { get; set; }

        /// <summary>
        /// Size fields are stored exactly as given. No relation between BlockSize, ConsumableBlocks
        /// and NumberOfBlocks is computed or checked here.
        /// </summary>
        public ulong? BlockSize { get; set; }

        public ulong? ConsumableBlocks { get; set; }

        public ushort? DataRedundancy { get; set; }

        /// <summary>
        /// A byte, so only values from 0 to 255 fit.
        /// </summary>
        public byte? DeltaReservation { get; set; }

        /// <summary>
        /// Holds free-form strings, unlike the coded ExtentStatus list.
        /// </summary>
        public List<string> ExtentDiscriminator { get; set; }

        /// <summary>
        /// A list, so several codes can appear together, e.g. [2] for None or [13] for SpareInUse.
        /// </summary>
        public List<ushort> ExtentStatus { get; set; }

        public bool? IsBasedOnUnderlyingRedundancy { get; set; }

        public ushort? NameFormat { get; set; }

        public ushort? NameNamespace { get; set; }

        public bool? NoSinglePointOfFailure { get; set; }

        public ulong? NumberOfBlocks { get; set; }

        public ushort? PackageRedundancy { get; set; }

        /// <summary>
        /// Starts false, so an extent counts as not primordial unless marked. StoragePool has the
        /// same default.
        /// </summary>
        public bool? Primordial { get; set; } = false;

        public override CimInstance GetInstance() {
            var ret = base.GetInstance();

            ret["Access"] = this.Access;
            ret["BlockSize"] = this.BlockSize;
            ret["ConsumableBlocks"] = this.ConsumableBlocks;
            ret["DataRedundancy"] = this.DataRedundancy;
            ret["DeltaReservation"] = this.DeltaReservation;
            ret["ExtentDiscriminator"] = this.ExtentDiscriminator;
            ret["ExtentStatus"] = this.ExtentStatus;
            ret["IsBasedOnUnderlyingRedundancy"] = this.IsBasedOnUnderlyingRedundancy;
            ret["NameFormat"] = this.NameFormat;
            ret["NameNamespace"] = this.NameNamespace;
            ret["NoSinglePointOfFailure"] = this.NoSinglePointOfFailure;
            ret["NumberOfBlocks"] = this.NumberOfBlocks;
            ret["PackageRedundancy"] = this.PackageRedundancy;
            ret["Primordial"] = this.Primordial;

            return ret;
        }

        /// <summary>
        /// These tables name only a few codes each, e.g. ReadWriteSupported as 3 for Access and NAA
        /// as 9 for NameFormat.
        /// </summary>
        public static class AccessValue {
            public const ushort ReadWriteSupported = 3;
        }
        /// <summary>
        /// Other is 0 and Unknown is 1 here, while NameNamespaceValue uses 1 for Other, so the
        /// tables are not interchangeable.
        /// </summary>
        public static class ExtentStatusValue {
            public const ushort Other = 0;
            public const ushort Unknown = 1;
            public const ushort None = 2;
            public const ushort SpareInUse = 13;
        }
        public static class NameFormatValue {
            public const ushort NAA = 9;
        }
        public static class NameNamespaceValue {
            public const ushort Other = 1;
        }
    }
}
