using System.Text.RegularExpressions;
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    /// <summary>
    /// Configuration service named "ZENRATEC:&lt;serial&gt;". ParseName recovers the serial number
    /// from this name.
    /// </summary>
    public class iSCSIConfigurationService : Zenratec.Jalbedor.Cim.iSCSIConfigurationService
    {
        public iSCSIConfigurationService(NasInfo nas)
        {
            this.ClassName = "ZENRATEC_iSCSIConfigurationService";

            StorageSystem storageSystem = new StorageSystem(nas);

            this.CreationClassName = "IscsiTargetPorts.iSCSIConfigurationService";
            this.Name = "ZENRATEC:" + nas.SerialNumber;
            this.SystemCreationClassName = storageSystem.CreationClassName;
            this.SystemName = storageSystem.Name;
            this.StartMode = "Automatic";
            this.Started = true;
        }

        public static bool Is(CimObjectPath objectPath)
        {
            if (!objectPath.ClassName.Equals("ZENRATEC_iSCSIConfigurationService"))
            {
                return false;
            }
            return ((string)objectPath["CreationClassName"]).Equals("IscsiTargetPorts.iSCSIConfigurationService");
        }

        /// <summary>
        /// Everything after the first "ZENRATEC:" is the serial number, so "ZENRATEC:ABC123" gives
        /// "ABC123". A name without the prefix throws ProviderException.
        /// </summary>
        public static void ParseName(in CimObjectPath objectPath, out string serialNumber)
        {
            string name = (string)objectPath["Name"];
            Match m = Regex.Match(name, @"ZENRATEC:(.+)");
            if (!m.Success)
            {
                throw new ProviderException("Malformed Name: " + name);
            }
            serialNumber = m.Groups[1].Value;
        }
    }
}
