using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;
using System.Text.RegularExpressions;

namespace Zenratec.Jalbedor.BlockServices
{
    /// <summary>
    /// This service is keyed by CreationClassName and Name instead of an InstanceID.
    /// </summary>
    public class StorageConfigurationService : Cim.StorageConfigurationService
    {
        public StorageConfigurationService(NasInfo nas)
        {
            ClassName                        = "ZENRATEC_StorageConfigurationService";
            var storageSystem                = new StorageSystem(nas);

            CreationClassName                = "BlockServices.StorageConfigurationService";
            // ParseName takes everything after "ZENRATEC:" as the serial number, so this prefix
            // must stay the same.
            Name                             = "ZENRATEC:" + nas.SerialNumber;
            // The system keys are copied from StorageSystem, so the service points at the same
            // system instance.
            SystemCreationClassName          = storageSystem.CreationClassName;
            SystemName                       = storageSystem.Name;
        }

        public static bool Is(CimObjectPath objectPath)
        { 
            if (!objectPath.ClassName.Equals("ZENRATEC_StorageConfigurationService"))
            {
                return false;
            }

            // The CreationClassName check is what tells this service apart from others of the same
            // CIM class.
            var creationClassName = (string)objectPath["CreationClassName"];
            return creationClassName.Equals("BlockServices.StorageConfigurationService");
        }

        public static void ParseName(in CimObjectPath objectPath, out string serialNumber)
        {
            string name = (string)objectPath["Name"];
            // The match is not anchored, so a name that merely contains "ZENRATEC:" also parses;
            // the serial number is all text after the first such prefix.
            Match match = Regex.Match(name, @"ZENRATEC:(.+)");
            if (!match.Success)
            {
                throw new ProviderException("Malformed Name: " + name);
            }

            serialNumber = match.Groups[1].Value;
        }
    }
}
