/*
 * Maps one NasInfo onto a chassis-or-frame package. The tag and serial number come from the NAS
 * serial number, the model from its model name and the version from its firmware version.
 */
namespace Zenratec.Jalbedor.PhysicalPackage {
    using System;
    using Zenratec.Jalbedor.Cim;

    public class PhysicalPackage : Zenratec.Jalbedor.Cim.PhysicalPackage {
        public PhysicalPackage(NasInfo nas) {
            ClassName = "ZENRATEC_PhysicalPackage";
            CreationClassName = "PhysicalPackage.PhysicalPackage";
            Tag = "ZENRATEC:" + nas.SerialNumber;
            Manufacturer = "ZENRATEC Systems, Inc.";
            Model = nas.ModelName;
            PackageType = PackageTypeValue.ChassisOrFrame;
            SerialNumber = nas.SerialNumber;
            Version = nas.FirmwareVersion;
        }

        /// <summary>
        /// A path matches only if both its class name and its CreationClassName key equal the
        /// values the constructor sets, compared with case-sensitive Equals.
        /// </summary>
        public static bool Is(CimObjectPath objectPath) {
            if (!objectPath.ClassName.Equals("ZENRATEC_PhysicalPackage"))
                return false;
            return ((string)objectPath["CreationClassName"]).Equals("PhysicalPackage.PhysicalPackage");
        }
    }
}
