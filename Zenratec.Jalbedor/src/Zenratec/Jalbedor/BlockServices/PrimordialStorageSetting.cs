/*
 * Describes the default primordial storage setting of one NAS unit: a single-disk RAID layout
 * whose tag serves as both the name and the last InstanceID field. Is and ParseInstanceID
 * recognise and split that ID, keeping only the serial number.
 */
using Zenratec.Jalbedor.Cim;
using System.Text.RegularExpressions;

namespace Zenratec.Jalbedor.BlockServices
{
    public class PrimordialStorageSetting : StorageSetting
    {
        public PrimordialStorageSetting(NasInfo nas)
        {
            ClassName                       = "ZENRATEC_StorageSetting";

            var r                           = new Redundancy(Zenratec.Lorvito.Plugin.Storage.Proto.RaidType.Types.Value.Single);  // default
            InstanceID                      = string.Format("ZENRATEC:BlockServices.PrimordialStorageSetting:{0}:{1}", nas.SerialNumber, r.Tag);
            ElementName                     = r.Tag;
            // Goal, maximum and minimum all take the same values, so the setting asks for exactly
            // this redundancy.
            DataRedundancyGoal              = r.Data;
            DataRedundancyMax               = r.Data;
            DataRedundancyMin               = r.Data;
            NoSinglePointOfFailure          = false;
            PackageRedundancyGoal           = r.Package;
            PackageRedundancyMax            = r.Package;
            PackageRedundancyMin            = r.Package;
        }

        public static bool Is(CimObjectPath objectPath)
        {
            if (!objectPath.ClassName.Equals("ZENRATEC_StorageSetting"))
            {
                return false;
            }

            var instanceID = (string)objectPath["InstanceID"];
            return instanceID.StartsWith("ZENRATEC:BlockServices.PrimordialStorageSetting:");
        }

        public static void ParseInstanceID(in CimObjectPath objectPath, out string serialNumber)
        {
            string instanceID = (string)objectPath["InstanceID"];
            // The greedy group runs to the last colon, so the serial number is everything between
            // the prefix and the final field, and the tag after it is not kept.
            var match = Regex.Match(instanceID, @"ZENRATEC:BlockServices\.PrimordialStorageSetting:(.+):.+");
            if (!match.Success)
            {
                throw new ProviderException("Malformed InstanceID: " + instanceID);
            }

            serialNumber = match.Groups[1].Value;
        }
    }
}
