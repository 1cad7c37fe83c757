/*
 * Describes the fixed capabilities of a primordial pool on one NAS unit and round-trips its
 * InstanceID. The constructor builds the ID from the unit's serial number and the pool type, and
 * sets every redundancy minimum, maximum and default from a single-disk RAID layout. Is and
 * ParseInstanceID recognise and split that ID, so a provider can rebuild the same instance from a
 * path.
 */
using Zenratec.Jalbedor.Cim;
using System;
using System.Text.RegularExpressions;

namespace Zenratec.Jalbedor.BlockServices
{
    public class PrimordialStorageCapabilities : StorageCapabilities
    {
        public PrimordialStorageCapabilities(PrimordialStoragePool.Type type, NasInfo nas)
        {
            ClassName                        = "ZENRATEC_StorageCapabilities";
            InstanceID                       = string.Format("ZENRATEC:BlockServices.PrimordialStorageCapabilities:{0}:{1}", nas.SerialNumber, type.ToString());

            // Minimum, maximum and default are equal, so no other redundancy level is offered.
            var r                            = new Redundancy(Zenratec.Lorvito.Plugin.Storage.Proto.RaidType.Types.Value.Single);
            DataRedundancyDefault            = r.Data;
            DataRedundancyMax                = r.Data;
            DataRedundancyMin                = r.Data;
            ElementName                      = "PrimordialStorageCapabilities";
            ElementType                      = ElementTypeValue.StoragePool;
            NoSinglePointOfFailure           = false;
            NoSinglePointOfFailureDefault    = false;
            PackageRedundancyDefault         = r.Package;
            PackageRedundancyMax             = r.Package;
            PackageRedundancyMin             = r.Package;
        }

        public static bool Is(CimObjectPath objectPath)
        { 
            if (!objectPath.ClassName.Equals("ZENRATEC_StorageCapabilities"))
            {
                return false;
            }

            var instanceID = (string)objectPath["InstanceID"];
            return instanceID.StartsWith("ZENRATEC:BlockServices.PrimordialStorageCapabilities:");
        }

        public static void ParseInstanceID(in CimObjectPath objectPath, out string serialNumber, out PrimordialStoragePool.Type type)
        {
            string instanceID = (string)objectPath["InstanceID"];
            // The first group is greedy, so it runs to the last colon: a path ending in
            // :ABC123:Free gives serial ABC123 and type Free.
            Match match = Regex.Match(instanceID, @"ZENRATEC:BlockServices\.PrimordialStorageCapabilities:(.+):(.+)");
            if (!match.Success)
            {
                throw new ProviderException("Malformed InstanceID: " + instanceID);
            }

            serialNumber = match.Groups[1].Value;
            // Enum.TryParse is case-sensitive here, and numeric text such as 1 also parses, giving
            // Data.
            if (!Enum.TryParse<PrimordialStoragePool.Type>(match.Groups[2].Value, out type))
            {
                throw new InvalidOperationException("Unrecognized type: " + match.Groups[2].Value);
            }
        }
    }
}
