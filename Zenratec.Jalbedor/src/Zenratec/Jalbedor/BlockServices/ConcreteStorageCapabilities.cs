/*
 * Describes one storage pool's capabilities as a CIM instance whose key, InstanceID, joins the NAS
 * serial number and the pool ID, and turns such keys back into their parts. The two-argument
 * constructor sets only the class name and key, which is enough for an association reference. The
 * three-argument constructor chains to it and then fills the redundancy fields from the pool's
 * Redundancy. Is gives a quick shape test that providers use to pick an association branch, and
 * ParseInstanceID splits the key so a provider can refetch the pool.
 */
using Zenratec.Jalbedor.Cim;

using System;
using System.Text.RegularExpressions;

namespace Zenratec.Jalbedor.BlockServices
{
    /// <summary>
    /// Per-pool capabilities keyed by NAS serial number and pool ID, for example
    /// "ZENRATEC:BlockServices.ConcreteStorageCapabilities:SN1:3".
    /// </summary>
    public class ConcreteStorageCapabilities : StorageCapabilities
    {
        // Ctpr
        public ConcreteStorageCapabilities(NasInfo nas, string poolId)
        {
            ClassName = "ZENRATEC_StorageCapabilities";
            InstanceID = string.Format("ZENRATEC:BlockServices.ConcreteStorageCapabilities:{0}:{1}",
                nas.SerialNumber,
                poolId);
        }

        // Ctor
        public ConcreteStorageCapabilities(NasInfo nas, string poolId, Redundancy redundancy) : this(nas, poolId)
        {
            // Default, max and min all take the same Data value, so the pool advertises exactly
            // one data redundancy level rather than a range.
            DataRedundancyDefault = redundancy.Data;
            DataRedundancyMax = redundancy.Data;
            DataRedundancyMin = redundancy.Data;

            ElementName = "ConcreteStorageCapabilities";
            ElementType = ElementTypeValue.StoragePool;

            NoSinglePointOfFailure = true;
            NoSinglePointOfFailureDefault = true;

            // Package redundancy is pinned to a single value in the same way.
            PackageRedundancyDefault = redundancy.Package;
            PackageRedundancyMax = redundancy.Package;
            PackageRedundancyMin = redundancy.Package;
        }

        // static Is
        public static bool Is(CimObjectPath objectPath)
        {
            // Check the class name.
            if (!objectPath.ClassName.Equals("ZENRATEC_StorageCapabilities"))
            {
                return false;
            }

            // Check the shape of the InstanceID.
            // Not check if it is valid.
            // Let it condemn in the outside.
            var instanceID = (string)objectPath["InstanceID"];

            // Only the prefix is tested, so a key with a bad tail passes here and fails later in
            // ParseInstanceID.
            return instanceID.StartsWith("ZENRATEC:BlockServices.ConcreteStorageCapabilities:");
        }

        // static ParseInstanceID
        public static void ParseInstanceID(in CimObjectPath objectPath, out string serialNumber, out string poolId)
        {
            var instanceID = (string)objectPath["InstanceID"];

            // The first group is greedy, so the split falls at the last colon:
            // "...Capabilities:A:B:7" yields serial number "A:B" and pool ID "7".
            var pattern = "ZENRATEC:BlockServices\\.ConcreteStorageCapabilities:(.+):(.+)";

            var match = Regex.Match(instanceID, pattern);

            if (!match.Success)
            {
                throw new ProviderException("Malformed InstanceID: " + instanceID);
            }

            serialNumber = match.Groups[1].Value;
            poolId = match.Groups[2].Value;
        }
    }
}
