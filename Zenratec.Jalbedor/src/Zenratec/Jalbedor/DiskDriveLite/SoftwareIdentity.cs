/*
 * Represents a disk's software identity, whose version string is the disk's revision. It is keyed
 * by an InstanceID of the form "ZENRATEC:DiskDriveLite.SoftwareIdentity:<NAS serial>:<disk
 * number>".
 */
using System;
using Zenratec.Lorvito.Plugin.Storage.Proto;

namespace Zenratec.Jalbedor.DiskDriveLite
{
    public class SoftwareIdentity: Zenratec.Jalbedor.Cim.SoftwareIdentity
    {
        public SoftwareIdentity(NasInfo nas, string diskNumber)
        {
            this.ClassName = "ZENRATEC_SoftwareIdentity";
            this.InstanceID = $"ZENRATEC:DiskDriveLite.SoftwareIdentity:{nas.SerialNumber}:{diskNumber}";
        }

        public SoftwareIdentity(NasInfo nas, DiskInfo disk): this(nas, disk.Number)
        {
            this.VersionString = disk.Revision;
        }

        /// <summary>
        /// Recognises paths by class name and InstanceID prefix only; the serial and disk number
        /// after the prefix are not checked.
        /// </summary>
        public static bool Is(CimObjectPath objectPath)
        {
            if (!objectPath.ClassName.Equals("ZENRATEC_SoftwareIdentity"))
            {
                return false;
            }
            return ((string)objectPath["InstanceID"]).StartsWith("ZENRATEC:DiskDriveLite.SoftwareIdentity:");
        }
    }
}
