/*
 * Models one concrete storage pool of a NAS as a CIM instance keyed by serial number and pool ID,
 * with the same key handling as the capabilities class. The short constructor gives a key-only
 * object that serves as an association reference. The PoolInfo constructor chains to it and copies
 * name, status, sizes and ID from the Lorvito pool record. Pool status maps to a single CIM
 * operational status code. Is and ParseInstanceID let providers recognise and decode a path before
 * refetching the pool.
 */
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Jalbedor.Cim;

using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Zenratec.Jalbedor.BlockServices
{
    public class ConcreteStoragePool : StoragePool
    {
        // Ctor
        public ConcreteStoragePool(NasInfo nas, string poolId)
        {
            ClassName = "ZENRATEC_StoragePool";
            InstanceID = string.Format("ZENRATEC:BlockServices.ConcreteStoragePool:{0}:{1}",
                nas.SerialNumber,
                poolId);
        }

        // Ctor
        public ConcreteStoragePool(NasInfo nas, PoolInfo pool) : this(nas, pool.Id)
        {
            // One pool name fills all four naming properties.
            Caption = pool.Name;
            Description = pool.Name;
            ElementName = pool.Name;
            Name = pool.Name;

            // OperationalStatus is a list, but it only ever holds the one code from
            // GetOperationalStatus.
            OperationalStatus = new List<ushort>() { GetOperationalStatus(pool) };

            PoolID = pool.Id;

            // Primordial is false, which sets these pools apart from the PrimordialStoragePool
            // class used elsewhere in this namespace.
            Primordial = false;

            // Free size becomes the remaining space, while capacity fills both the space limit and
            // the total managed space.
            RemainingManagedSpace = pool.FreeSize;

            SpaceLimit = pool.Capacity;
            SpaceLimitDetermination = SpaceLimitDeterminationValue.Allocated;

            TotalManagedSpace = pool.Capacity;

            Usage = UsageValue.Unrestricted;
        }

        // static Is
        public static bool Is(CimObjectPath objectPath)
        {
            // Check the class name.
            if (!objectPath.ClassName.Equals("ZENRATEC_StoragePool"))
            {
                return false;
            }

            // Check the shape of the InstanceID.
            // Not check if it is valid.
            // Let it condemn in the outside.
            var instanceID = (string)objectPath["InstanceID"];

            // This is a prefix-only test, as in ConcreteStorageCapabilities.Is; a bad tail
            // surfaces as ProviderException in ParseInstanceID.
            return instanceID.StartsWith("ZENRATEC:BlockServices.ConcreteStoragePool:");
        }

        // static ParseInstanceID
        public static void ParseInstanceID(in CimObjectPath objectPath, out string serialNumber, out string poolId)
        {
            var instanceID = (string)objectPath["InstanceID"];

            // The greedy first group splits at the last colon: "...StoragePool:SN1:3" gives "SN1"
            // and "3", and any extra colon stays in the serial number.
            var pattern = "ZENRATEC:BlockServices\\.ConcreteStoragePool:(.+):(.+)";

            var match = Regex.Match(instanceID, pattern);

            if (!match.Success)
            {
                throw new ProviderException("Malformed InstanceID: " + instanceID);
            }

            serialNumber = match.Groups[1].Value;
            poolId = match.Groups[2].Value;
        }

        // OperationalStatus
        private ushort GetOperationalStatus(PoolInfo pool)
        {
            // Ready maps to OK, Warning to degraded, Offline to non-recoverable, and every other
            // status maps to unknown.
            switch (pool.Status)
            {
                case PoolStatus.Types.Value.Ready:
                    return OperationalStatusValue.OK;
                case PoolStatus.Types.Value.Warning:
                    return OperationalStatusValue.Degraded;
                case PoolStatus.Types.Value.Offline:
                    return OperationalStatusValue.NonRecoverableError;
                default:
                    return OperationalStatusValue.Unknown;
            }
        }
    }
}
