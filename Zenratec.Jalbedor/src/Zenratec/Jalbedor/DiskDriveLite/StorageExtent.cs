/*
 * Models each disk's raw capacity as a primordial ZENRATEC_StorageExtent tied to the NAS's
 * StorageSystem. As with DiskDrive, the disk-number constructor sets only keys for use in
 * associations. The DiskInfo constructor adds size, discriminators, status and health, borrowing
 * DiskDrive's health and status mappings. Is and ParseDeviceID recognise an extent path and split
 * its DeviceID back into NAS serial and disk number.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Zenratec.Jalbedor.DiskDriveLite
{
    using Lorvito = Zenratec.Lorvito.Plugin.Storage.Proto;

    public class StorageExtent: Zenratec.Jalbedor.Cim.StorageExtent
    {
        public StorageExtent(NasInfo nas, string diskNumber)
        {
            this.ClassName = "ZENRATEC_StorageExtent";

            var nativeStorageSystem = new Array.StorageSystem(nas);
            this.CreationClassName = "DiskDriveLite.StorageExtent";
            // Example: serial "ABC" and disk "3" give "ZENRATEC:ABC:StorageExtent3".
            this.DeviceID = $"ZENRATEC:{nas.SerialNumber}:StorageExtent{diskNumber}";
            this.SystemCreationClassName = nativeStorageSystem.CreationClassName;
            this.SystemName = nativeStorageSystem.Name;
        }

        public StorageExtent(NasInfo nas, Lorvito.DiskInfo disk): this(nas, disk.Number)
        {
            // Blocks are a fixed 512 bytes, and both block counts are the capacity divided by 512,
            // so a capacity of 1,024,000 gives 2000 blocks.
            this.BlockSize = 512;
            this.ConsumableBlocks = disk.Capacity / 512;
            this.ExtentDiscriminator = new List<string> {
                "SNIA:Pool Component", // Disk is a member of a StoragePool
                "SNIA:DiskDrive"
            };
            this.ExtentStatus = new List<ushort> {
                disk.IsCreatable ? StorageExtent.ExtentStatusValue.SpareInUse
                                 : StorageExtent.ExtentStatusValue.None
            };
            this.HealthState = DiskDrive.GetHealthState(disk);
            this.NumberOfBlocks = disk.Capacity / 512;
            this.OperationalStatus = new List<ushort> {
                DiskDrive.GetOperationalStatus(disk)
            };
            this.Primordial = true;
        }

        /// <summary>
        /// An extent path needs both the class name and the DiskDriveLite.StorageExtent creation
        /// class name.
        /// </summary>
        public static bool Is(CimObjectPath objectPath)
        {
            if (!objectPath.ClassName.Equals("ZENRATEC_StorageExtent"))
            {
                return false;
            }
            return ((string)objectPath["CreationClassName"]).Equals("DiskDriveLite.StorageExtent");
        }

        public static void ParseDeviceID(in CimObjectPath objectPath, out string serialNumber, out string diskNumber)
        {
            var deviceID = (string)objectPath["DeviceID"];
            // Example: "ZENRATEC:ABC:StorageExtent3" gives serial "ABC" and disk "3". The greedy
            // first group keeps any colons in the serial, and a DeviceID that does not match
            // raises ProviderException.
            var match = Regex.Match(deviceID, "ZENRATEC:(.+):StorageExtent(.+)");
            if (!match.Success)
            {
                throw new ProviderException("Malformed DeviceID: " + deviceID);
            }

            serialNumber = match.Groups[1].Value;
            diskNumber = match.Groups[2].Value;
        }
    }
}
