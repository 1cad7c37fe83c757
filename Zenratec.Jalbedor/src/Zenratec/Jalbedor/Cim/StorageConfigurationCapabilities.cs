/*
 * States which storage configuration operations are offered, as six lists of numeric codes added
 * to the Capabilities instance. Each list has a matching nested table of named codes, except
 * SupportedAsynchronousActions, which has no table and takes raw numbers. GetInstance writes all
 * six keys after the base keys.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.Cim {
    
    public class StorageConfigurationCapabilities : Capabilities {

        /// <summary>
        /// Each list may be null; the conversion runs regardless, so null lists still appear under
        /// their keys.
        /// </summary>
        public List<ushort> SupportedAsynchronousActions { get; set; }

        /// <summary>
        /// Entries come from SupportedCopyTypesValue, e.g. Async as 2.
        /// </summary>
        public List<ushort> SupportedCopyTypes { get; set; }

        public List<ushort> SupportedStorageElementFeatures { get; set; }

        public List<ushort> SupportedStorageElementTypes { get; set; }

        public List<ushort> SupportedStoragePoolFeatures { get; set; }

        public List<ushort> SupportedSynchronousActions { get; set; }

        public override CimInstance GetInstance() {
            var ret = base.GetInstance();

            ret["SupportedAsynchronousActions"] = this.SupportedAsynchronousActions;
            ret["SupportedCopyTypes"] = this.SupportedCopyTypes;
            ret["SupportedStorageElementFeatures"] = this.SupportedStorageElementFeatures;
            ret["SupportedStorageElementTypes"] = this.SupportedStorageElementTypes;
            ret["SupportedStoragePoolFeatures"] = this.SupportedStoragePoolFeatures;
            ret["SupportedSynchronousActions"] = this.SupportedSynchronousActions;

            return ret;
        }

        /// <summary>
        /// Code 3 has no name here, so these values cannot be treated as a contiguous range.
        /// </summary>
        public static class SupportedCopyTypesValue {
            public const ushort Async = 2;
            public const ushort UnSyncAssoc = 4;
            public const ushort UnSyncUnAssoc = 5;
        }

        /// <summary>
        /// SingleInPool is 6 here, but the pool feature table gives SingleInPool as 3. The same
        /// name maps to different numbers in each list, so use the table that matches the list
        /// being filled.
        /// </summary>
        public static class SupportedStorageElementFeaturesValue {
            public const ushort StorageExtentCreation = 2;
            public const ushort StorageVolumeCreation = 3;
            public const ushort StorageExtentModification = 4;
            public const ushort StorageVolumeModification = 5;
            public const ushort SingleInPool = 6;
            public const ushort LogicalDiskCreation = 8;
            public const ushort LogicalDiskModification = 9;
            public const ushort InElements = 10;
            public const ushort StorageElementCapacityExpansion = 12;
            public const ushort StorageElementCapacityReduction = 13;
        }

        /// <summary>
        /// The thin variants are 5 and 7. StorageSetting.ThinProvisionedPoolTypeValue also uses 7
        /// for ThinlyProvisionedAllocatedStoragePool.
        /// </summary>
        public static class SupportedStorageElementTypesValue {
            public const ushort StorageVolume = 2;
            public const ushort LogicalDisk = 4;
            public const ushort ThinlyProvisionedStorageVolume = 5;
            public const ushort ThinlyProvisionedAllocatedStoragePool = 7;
        }

        public static class SupportedStoragePoolFeaturesValue {
            public const ushort InExtents = 2;
            public const ushort SingleInPool = 3;
        }

        /// <summary>
        /// Synchronous action codes run from 2 to 7 without gaps, unlike the feature codes above.
        /// </summary>
        public static class SupportedSynchronousActionsValue {
            public const ushort StoragePoolCreation = 2;
            public const ushort StoragePoolDeletion = 3;
            public const ushort StoragePoolModification = 4;
            public const ushort StorageElementCreation = 5;
            public const ushort StorageElementReturn = 6;
            public const ushort StorageElementModification = 7;
        }
    }
}
