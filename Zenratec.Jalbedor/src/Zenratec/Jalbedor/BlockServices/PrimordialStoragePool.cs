/*
 * Models the four primordial pools of a NAS unit, one per Type, and round-trips their InstanceID.
 * The short constructor sets only the class name and an ID built from serial number and type. The
 * long one also fills name, PoolID, capacities and usage from the disk capacity figures, reporting
 * remaining space only for the Free pool. Is and ParseInstanceID recognise and split the ID, so
 * providers can rebuild a pool from a path.
 */
using Zenratec.Jalbedor.Cim;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Zenratec.Jalbedor.BlockServices
{
    public class PrimordialStoragePool : Cim.StoragePool
    {
        /// <summary>
        /// Lists every enum member in declaration order; PrimordialStoragePoolProvider builds one
        /// pool per entry, so a new Type must be added here as well as to the switch below.
        /// </summary>
        public static ICollection<Type> AllTypes { get; } = new List<Type> 
        {
            Type.Free,
            Type.Data,
            Type.Spare,
            Type.Cache
        };

        public enum Type
        {
            Free,
            Data,
            Spare,
            Cache,
        }

        public PrimordialStoragePool(Type type, NasInfo nas)
        {
            ClassName                        = "ZENRATEC_StoragePool";
            InstanceID                       = string.Format("ZENRATEC:BlockServices.PrimordialStoragePool:{0}:{1}", nas.SerialNumber, type.ToString());
        }

        public PrimordialStoragePool(Type type, NasInfo nas, DiskCapacityInfo diskCapacity)
            : this(type, nas)
        {
            // Each type gets a fixed PoolID, numbered 1 to 4 in enum order.
            switch (type)
            {
                case Type.Free:
                    ElementName                  = "Free";
                    PoolID                       = "PrimordialStoragePool1";
                    TotalManagedSpace            = diskCapacity.Free;
                    RemainingManagedSpace        = diskCapacity.Free;
                    Usage                        = UsageValue.Unrestricted;
                    break;

                case Type.Data:
                    ElementName                  = "Data";
                    PoolID                       = "PrimordialStoragePool2";
                    TotalManagedSpace            = diskCapacity.Data;
                    RemainingManagedSpace        = 0;  // always zero for now
                    Usage                        = UsageValue.Other;
                    break;

                case Type.Spare:
                    ElementName                  = "Spare";
                    PoolID                       = "PrimordialStoragePool3";
                    TotalManagedSpace            = diskCapacity.Spare;
                    RemainingManagedSpace        = 0;  // always zero for now
                    Usage                        = UsageValue.Other;
                    break;

                case Type.Cache:
                    ElementName                  = "Cache";
                    PoolID                       = "PrimordialStoragePool4";
                    TotalManagedSpace            = diskCapacity.Cache;
                    RemainingManagedSpace        = 0;  // always zero for now
                    Usage                        = UsageValue.Other;
                    break;

                // Reached only for values outside the enum, such as 7 from a path whose type text
                // is 7, which Enum.TryParse in ParseInstanceID accepts.
                default:
                    throw new ProviderException("Unrecognized type: " + type);
            }

            // Status and Primordial are set the same way for all four types.
            OperationalStatus                = new List<ushort>() { OperationalStatusValue.OK };
            Primordial                       = true;
        }

        public static bool Is(CimObjectPath objectPath)
        {
            if (!objectPath.ClassName.Equals("ZENRATEC_StoragePool"))
            {
                return false;
            }

            string instanceID = (string)objectPath["InstanceID"];
            return instanceID.StartsWith("ZENRATEC:BlockServices.PrimordialStoragePool:");
        }

        public static void ParseInstanceID(in CimObjectPath objectPath, out string serialNumber, out Type type)
        {
            string instanceID = (string)objectPath["InstanceID"];
            // Splits at the last colon as in the capabilities class: serial number before it, type
            // name after.
            var match = Regex.Match(instanceID, @"ZENRATEC:BlockServices\.PrimordialStoragePool:(.+):(.+)");
            if (!match.Success)
            {
                throw new ProviderException("Malformed InstanceID: " + instanceID);
            }

            serialNumber = match.Groups[1].Value;
            if (!Enum.TryParse(match.Groups[2].Value, out type))
            {
                throw new InvalidOperationException("Unrecognized type: " + match.Groups[2].Value);
            }
        }
    }
}
