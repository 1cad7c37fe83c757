/*
 * Advertises what the block-services configuration service of one NAS unit can do, with an
 * InstanceID made of a fixed prefix and the unit's serial number. The element types, element
 * features and asynchronous actions listed here line up with what the four method handlers accept.
 * Is and ParseInstanceID recognise and split the ID.
 */
using Zenratec.Jalbedor.Cim;
using System.Text.RegularExpressions;

namespace Zenratec.Jalbedor.BlockServices
{
    /// <summary>
    /// Shares its name with the Cim base class. Inside BlockServices the name resolves here, which
    /// is how CreateOrModifyElementFromStoragePoolHandler reaches the inherited element-type
    /// constants.
    /// </summary>
    public class StorageConfigurationCapabilities : Cim.StorageConfigurationCapabilities
    {
        public StorageConfigurationCapabilities(NasInfo nas)
        {
            ClassName                        = "ZENRATEC_StorageConfigurationCapabilities";
            InstanceID                       = "ZENRATEC:BlockServices.StorageConfigurationCapabilities:" + nas.SerialNumber;
            SupportedCopyTypes               = new System.Collections.Generic.List<ushort>{
                SupportedCopyTypesValue.Async, 
                SupportedCopyTypesValue.UnSyncAssoc, 
                SupportedCopyTypesValue.UnSyncUnAssoc
            };
            // Modification is limited to capacity expansion: ModifyLun changes only the LUN size.
            SupportedStorageElementFeatures  = new System.Collections.Generic.List<ushort>{
                SupportedStorageElementFeaturesValue.StorageVolumeModification, 
                SupportedStorageElementFeaturesValue.StorageVolumeCreation, 
                SupportedStorageElementFeaturesValue.StorageElementCapacityExpansion
            };
            // These are exactly the two values IsThinProvision accepts, mapping plain volumes to
            // thick and thinly provisioned volumes to thin provisioning.
            SupportedStorageElementTypes     = new System.Collections.Generic.List<ushort>{
                SupportedStorageElementTypesValue.StorageVolume, 
                SupportedStorageElementTypesValue.ThinlyProvisionedStorageVolume
            };
            // Pools are created from InExtents, as CreateOrModifyStoragePoolHandler reads them.
            SupportedStoragePoolFeatures     = new System.Collections.Generic.List<ushort>{
                SupportedStoragePoolFeaturesValue.InExtents
            };
            // These are asynchronous: the handlers return ReturnedWhenJobStarted with a job
            // reference. Both action properties share one value map.
            SupportedAsynchronousActions     = new System.Collections.Generic.List<ushort>{
                SupportedSynchronousActionsValue.StoragePoolCreation, 
                SupportedSynchronousActionsValue.StorageElementCreation, 
                SupportedSynchronousActionsValue.StorageElementModification, 
                SupportedSynchronousActionsValue.StorageElementReturn, 
                SupportedSynchronousActionsValue.StoragePoolDeletion
            };
        }

        public static bool Is(CimObjectPath objectPath)
        { 
            if (!objectPath.ClassName.Equals("ZENRATEC_StorageConfigurationCapabilities"))
            {
                return false;
            }

            var instanceID = (string)objectPath["InstanceID"];
            // Only the prefix is checked, so any serial number passes.
            return instanceID.StartsWith("ZENRATEC:BlockServices.StorageConfigurationCapabilities:");
        }

        public static void ParseInstanceID(in CimObjectPath objectPath, out string serialNumber)
        {
            string instanceID = (string)objectPath["InstanceID"];
            // Unanchored, with the rest of the text after the prefix taken as the serial number.
            Match match = Regex.Match(instanceID, @"ZENRATEC:BlockServices\.StorageConfigurationCapabilities:(.+)");
            if (!match.Success)
            {
                throw new ProviderException("Malformed InstanceID: " + instanceID);
            }

            serialNumber = match.Groups[1].Value;
        }
    }
}
