using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;
using log4net;
using System;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.Software
{
    /// <summary>
    /// The ZENRATEC_SoftwareIdentity provider is a CIM instance provider that implements the 
    /// ZENRATEC_SoftwareIdentity class. The ZENRATEC_SoftwareIdentity class models the present 
    /// software that are installed on instances of ZENRATEC_System instances
    /// </summary>
    public class SoftwareIdentity : Zenratec.Jalbedor.Cim.SoftwareIdentity
    {
        public SoftwareIdentity(NasInfo nas)
            : base()
        {
            ClassName = "ZENRATEC_SoftwareIdentity";
            // The serial number makes the ID unique per device; Is relies on this prefix to
            // recognise paths, so both must change together.
            InstanceID = $@"ZENRATEC:Software.SoftwareIdentity:{nas.SerialNumber}";
            Manufacturer = $@"ZENRATEC Systems, Inc.";
            // The firmware version is reported as the software version.
            VersionString = nas.FirmwareVersion;
        }

        /// <summary>
        /// Checks if the CIM object path is of the specificed type.
        /// </summary>
        public static bool Is(CimObjectPath objectPath)
        {
            // The class name is checked first, so an InstanceID is read only from paths of this
            // class.
            if (!objectPath.ClassName.Equals("ZENRATEC_SoftwareIdentity"))
                return false;

            return ((string)objectPath["InstanceID"]).StartsWith($@"ZENRATEC:Software.SoftwareIdentity:");
        }
    }

    public class SoftwareIdentityProvider : CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            // One identity is produced per NAS, and an empty NAS list yields an empty result.
            foreach (var nasInfo in NasUtil.GetNasInfoList())
            {
                instances.Add(new SoftwareIdentity(nasInfo).GetInstance());
            }

            return instances;
        }
    }
}
