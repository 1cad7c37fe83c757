using Zenratec.Jalbedor.Cim;
using System.Text.RegularExpressions;

namespace Zenratec.Jalbedor.BlockServices
{
    /// <summary>
    /// Advertises what the configuration service accepts; the lists must match the handlers
    /// StorageConfigurationServiceProvider registers.
    /// </summary>
    public class StorageConfigurationCapabilities : Cim.StorageConfigurationCapabilities
    {
        public StorageConfigurationCapabilities(NasInfo nas)
        {
            ClassName                        = "ZENRATEC_StorageConfigurationCapabilities";
            // Unlike the other keys, this one has no type suffix, so everything after the prefix
            // is the serial number.
            InstanceID                       = "ZENRATEC:BlockServices.StorageConfigurationCapabilities:" + nas.SerialNumber;
            SupportedCopyTypes               = new System.Collections.Generic.List<ushort>{
                (ushort)CopyType.AsyncUnsynchronizedAssociation, 
                (ushort)CopyType.UnsyncAssoc, 
                (ushort)CopyType.UnsyncUnassocWithoutDelete
            };
            SupportedStorageElementFeatures  = new System.Collections.Generic.List<ushort>{
                (ushort)StorageElementFeature.SupportsGetInfoElements, 
                (ushort)StorageElementFeature.SupportsDeleteElements, 
                (ushort)StorageElementFeature.SupportsModifyElements, 
                (ushort)StorageElementFeature.SupportsCreateElements, 
                (ushort)StorageElementFeature.SupportsAsynchronousActions, 
                (ushort)StorageElementFeature.SupportsDynamicModifyOfElements, 
                (ushort)StorageElementFeature.SupportsBackgroundElementCreation, 
                (ushort)StorageElementFeature.SupportsBackgroundElementDeletionBeforeReplication, 
                (ushort)StorageElementFeature.SupportsStorageExtentsDataPlacementControl
            };
            SupportedStorageElementTypes     = new System.Collections.Generic.List<ushort>{
                (ushort)StorageElementTypes.StorageVolume, 
                (ushort)StorageElementTypes.ThinProvisionedStorageVolume,
                (ushort)StorageElementTypes.StorageAllocationUnit,
                (ushort)StorageElementTypes.UnboundStorageVolume
            };
            // Pool creation and deletion match CreateOrModifyStoragePoolHandler and
            // DeleteStoragePoolHandler.
            SupportedStoragePoolFeatures     = new System.Collections.Generic.List<ushort>{
                (ushort)StoragePoolFeatures.SupportsCreatingStoragePools, 
                (ushort)StoragePoolFeatures.SupportsDeletingStoragePools
            };
            // These are listed as synchronous even though the handlers return
            // ReturnedWhenJobStarted with a job reference.
            SupportedSynchronousActions      = new System.Collections.Generic.List<ushort>{
                (ushort)SynchronousActions.SupportsGetElementInfo, 
                (ushort)SynchronousActions.SupportsCreatingStoragePools, 
                (ushort)SynchronousActions.SupportsCreatingOrModifyingElementsFromStoragePools, 
                (ushort)SynchronousActions.SupportsModifyElementFromStoragePools, 
                (ushort)SynchronousActions.SupportsReturningElementsToStoragePools, 
                (ushort)SynchronousActions.SupportsDeletingStoragePools
            };
        }

        public static bool Is(CimObjectPath objectPath)
        { 
            if (!objectPath.ClassName.Equals("ZENRATEC_StorageConfigurationCapabilities"))
            {
                return false;
            }

            var instanceID = (string)objectPath["InstanceID"];
            return instanceID.StartsWith("ZENRATEC:BlockServices.StorageConfigurationCapabilities:");
        }

        public static void ParseInstanceID(in CimObjectPath objectPath, out string serialNumber)
        {
            string instanceID = (string)objectPath["InstanceID"];
            // The group takes the rest of the string, so a serial number containing ':' is kept
            // whole.
            Match match = Regex.Match(instanceID, @"ZENRATEC:BlockServices\.StorageConfigurationCapabilities:(.+)");
            if (!match.Success)
            {
                throw new ProviderException("Malformed InstanceID: " + instanceID);
            }

            serialNumber = match.Groups[1].Value;
        }
    }
}
