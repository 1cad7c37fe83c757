/*
 * Describes the physical package of one NAS disk as ZENRATEC_PhysicalPackage, keyed by a tag built
 * from the NAS serial and the disk number.
 */
using Zenratec.Lorvito.Plugin.Storage.Proto;

namespace Zenratec.Jalbedor.DiskDriveLite
{
    public class PhysicalPackage: Zenratec.Jalbedor.Cim.PhysicalPackage
    {
        public PhysicalPackage(NasInfo nas, string diskNumber)
        {
            this.ClassName = "ZENRATEC_PhysicalPackage";
            this.CreationClassName = "DiskDriveLite.PhysicalPackage";
            // Example: serial "ABC" and disk "3" give "ZENRATEC:ABC:DISK3".
            this.Tag = $"ZENRATEC:{nas.SerialNumber}:DISK{diskNumber}";
        }

        /// <summary>
        /// Manufacturer, model and serial come from the disk itself; this serial is the disk's own,
        /// not the NAS serial used in the Tag.
        /// </summary>
        public PhysicalPackage(NasInfo nas, DiskInfo disk): this(nas, disk.Number)
        {
            this.Manufacturer = disk.Manufacturer;
            this.Model = disk.ModelName;
            this.SerialNumber = disk.SerialNumber;
        }
    }
}
