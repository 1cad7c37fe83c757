/*
 * Describes one storage setting, a RAID redundancy profile, as a CIM instance keyed by NAS serial
 * number and the Redundancy tag. The constructor pins goal, max and min of both data and package
 * redundancy to single values. It also marks every setting as a thinly provisioned allocated pool
 * type. Is and ParseInstanceID recognise and split such keys, and the settings provider passes the
 * parsed tag back to Redundancy to rebuild the same setting.
 */
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Jalbedor.Cim;

using System.Text.RegularExpressions;

namespace Zenratec.Jalbedor.BlockServices
{
    public class ConcreteStorageSetting : StorageSetting
    {
        // Ctor
        public ConcreteStorageSetting(NasInfo nas, Redundancy redundancy)
        {
            ClassName = "ZENRATEC_StorageSetting";
            InstanceID = string.Format("ZENRATEC:BlockServices.ConcreteStorageSetting:{0}:{1}",
                nas.SerialNumber,
                redundancy.Tag);

            // The tag serves as both the display name and the second key part, so equal tags on
            // one NAS give equal keys.
            ElementName = redundancy.Tag;

            DataRedundancyGoal = redundancy.Data;
            DataRedundancyMax = redundancy.Data;
            DataRedundancyMin = redundancy.Data;

            NoSinglePointOfFailure = true;

            PackageRedundancyGoal = redundancy.Package;
            PackageRedundancyMax = redundancy.Package;
            PackageRedundancyMin = redundancy.Package;

            // Every setting declares this same pool type, whatever its RAID level.
            ThinProvisionedPoolType = ThinProvisionedPoolTypeValue.ThinlyProvisionedAllocatedStoragePool;
        }

        // static Is
        public static bool Is(CimObjectPath objectPath)
        {
            // Check the class name.
            if (!objectPath.ClassName.Equals("ZENRATEC_StorageSetting"))
            {
                return false;
            }

            // Check the shape of the InstanceID.
            // Not check if it is valid.
            // Let it condemn in the outside.
            var instanceID = (string)objectPath["InstanceID"];

            return instanceID.StartsWith("ZENRATEC:BlockServices.ConcreteStorageSetting:");
        }

        // static ParseInstanceID
        public static void ParseInstanceID(in CimObjectPath objectPath, out string serialNumber, out string tag)
        {
            var instanceID = (string)objectPath["InstanceID"];

            // The greedy first group puts the split at the last colon, leaving the tag as
            // everything after it.
            var pattern = "ZENRATEC:BlockServices\\.ConcreteStorageSetting:(.+):(.+)";

            var match = Regex.Match(instanceID, pattern);

            if (!match.Success)
            {
                throw new ProviderException("Malformed InstanceID: " + instanceID);
            }

            serialNumber = match.Groups[1].Value;
            tag = match.Groups[2].Value;
        }
    }
}
