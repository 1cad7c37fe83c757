using Zenratec.Jalbedor.Cim;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Zenratec.Jalbedor.Array
{
    /// <summary>
    /// Presents one storage appliance as a managed computer system whose Name is "ZENRATEC:" plus
    /// the appliance serial number.
    /// </summary>
    public class StorageSystem : ComputerSystem
    {
        public StorageSystem(NasInfo nas)
        {
            ClassName = "ZENRATEC_ComputerSystem";
            CreationClassName = "Array.StorageSystem";
            // ParseName depends on this "ZENRATEC:" prefix, so the two must change together.
            Name = "ZENRATEC:" + nas.SerialNumber;
            Caption = "ZENRATEC_ComputerSystem";
            Dedicated = new List<ushort>() { DedicatedValue.Storage };
            Description = "ZENRATEC_ComputerSystem";
            ElementName = nas.ModelName + ":" + nas.SerialNumber;
            HealthState = HealthStateValue.OK;
            NameFormat = "Other";
            OperationalStatus = new List<ushort>() { OperationalStatusValue.OK };
        }

        public static bool Is(CimObjectPath objectPath)
        {
            return objectPath.ClassName.Equals("ZENRATEC_ComputerSystem");
        }

        public static void ParseName(in CimObjectPath objectPath, out string serialNumber)
        {
            var name = (string) objectPath["Name"];

            // Everything after the first "ZENRATEC:" becomes the serial, so "ZENRATEC:Q123" gives
            // "Q123". The pattern is not anchored, and a Name with nothing after the prefix is
            // rejected.
            var match = Regex.Match(name, @"ZENRATEC:(.+)");
            if (!match.Success)
            {
                throw new ProviderException("Malformed Name: " + name);
            }

            serialNumber = match.Groups[1].Value;
        }
    }
}
