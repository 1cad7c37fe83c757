/*
 * Models one NAS disk as a ZENRATEC_DiskDrive and converts its identity to and from an object
 * path. The disk-number constructor sets only the key properties, which association providers use
 * as references. The DiskInfo constructor adds type, health, status, interconnect, name and RPM.
 * Is and ParseDeviceID let providers recognise an incoming path and recover the NAS serial and
 * disk number, and StorageExtent reuses the health and status mappers.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Zenratec.Jalbedor.DiskDriveLite
{
    using Lorvito = Zenratec.Lorvito.Plugin.Storage.Proto;

    public class DiskDrive: Zenratec.Jalbedor.Cim.DiskDrive
    {
        /// <summary>
        /// Ties the drive to the NAS's StorageSystem, whose creation class name and name become the
        /// system keys.
        /// </summary>
        public DiskDrive(NasInfo nas, string diskNumber)
        {
            this.ClassName = "ZENRATEC_DiskDrive";

            var nativeStorageSystem = new Array.StorageSystem(nas);
            this.CreationClassName = "DiskDriveLite.DiskDrive";
            // Example: serial "ABC" and disk "3" give "ZENRATEC:ABC:DiskDrive3", which
            // ParseDeviceID splits back.
            this.DeviceID = $"ZENRATEC:{nas.SerialNumber}:DiskDrive{diskNumber}";
            this.SystemCreationClassName = nativeStorageSystem.CreationClassName;
            this.SystemName = nativeStorageSystem.Name;
        }

        /// <summary>
        /// Description is set to the class name itself, and EnabledState is Enabled whatever the
        /// disk's status.
        /// </summary>
        public DiskDrive(NasInfo nas, Lorvito.DiskInfo disk): this(nas, disk.Number)
        {
            this.Description = this.ClassName;
            this.DiskType =
                (disk.IsSsd ? DiskDrive.DiskTypeValue.SolidStateDrive
                            : DiskDrive.DiskTypeValue.HardDiskDrive);
            this.EnabledState = DiskDrive.EnabledStateValue.Enabled;
            this.HealthState = DiskDrive.GetHealthState(disk);
            this.InterconnectType = this.GetInterconnectType(disk);
            this.Name = disk.Number;
            this.OperationalStatus = new List<ushort> {
                DiskDrive.GetOperationalStatus(disk)
            };
            this.RPM = disk.Rpm;
        }

        /// <summary>
        /// Both checks are needed: a path with class ZENRATEC_DiskDrive but another
        /// CreationClassName is rejected.
        /// </summary>
        public static bool Is(CimObjectPath objectPath)
        {
            if (!objectPath.ClassName.Equals("ZENRATEC_DiskDrive"))
            {
                return false;
            }
            return ((string)objectPath["CreationClassName"]).Equals("DiskDriveLite.DiskDrive");
        }

        public static void ParseDeviceID(in CimObjectPath objectPath, out string serialNumber, out string diskNumber)
        {
            var deviceID = (string)objectPath["DeviceID"];
            // The pattern is unanchored and its first group is greedy, so a serial containing
            // colons still parses: "ZENRATEC:A:B:DiskDrive3" gives serial "A:B" and disk "3".
            var match = Regex.Match(deviceID, "ZENRATEC:(.+):DiskDrive(.+)");
            if (!match.Success)
            {
                throw new ProviderException("Malformed DeviceID: " + deviceID);
            }

            serialNumber = match.Groups[1].Value;
            diskNumber = match.Groups[2].Value;
        }

        /// <summary>
        /// Any health value other than good, warning or bad maps to Unknown.
        /// </summary>
        public static ushort GetHealthState(Lorvito.DiskInfo disk)
        {
            switch (disk.Health)
            {
                case Lorvito.DiskHealth.Types.Value.HealthGood:
                    return DiskDrive.HealthStateValue.OK;

                case Lorvito.DiskHealth.Types.Value.HealthWarning:
                    return DiskDrive.HealthStateValue.Warning;

                case Lorvito.DiskHealth.Types.Value.HealthBad:
                    return DiskDrive.HealthStateValue.NonRecoverableError;

                default:
                    return DiskDrive.HealthStateValue.Unknown;
            }
        }

        /// <summary>
        /// Rebuilding is reported as Relocating, and any unlisted status maps to Unknown.
        /// </summary>
        public static ushort GetOperationalStatus(Lorvito.DiskInfo disk)
        {
            switch (disk.Status)
            {
                case Lorvito.DiskStatus.Types.Value.Good:
                    return DiskDrive.OperationalStatusValue.OK;

                case Lorvito.DiskStatus.Types.Value.Error:
                    return DiskDrive.OperationalStatusValue.Error;

                case Lorvito.DiskStatus.Types.Value.Rebuilding:
                    return DiskDrive.OperationalStatusValue.Relocating;

                default:
                    return DiskDrive.OperationalStatusValue.Unknown;
            }
        }

        private ushort GetInterconnectType(Lorvito.DiskInfo disk)
        {
            var busInterface = disk.BusInterface;
            // Matching is exact and case-sensitive. NL-SAS counts as SAS, and anything else,
            // including a null string, becomes Other.
            switch(busInterface)
            {
                case "SATA":
                    return DiskDrive.InterconnectTypeValue.SATA;

                case "SAS":
                case "NL-SAS":
                    return DiskDrive.InterconnectTypeValue.SAS;

                default:
                    return DiskDrive.InterconnectTypeValue.Other;
            }
        }
    }
}
