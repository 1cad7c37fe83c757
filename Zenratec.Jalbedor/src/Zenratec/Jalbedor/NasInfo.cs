/*
 * Holds one NAS's connection and identity details. The XML parser fills them through the internal
 * setters, and ToString writes them out as single-line JSON.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Zenratec.Jalbedor
{
    public class NasInfo
    {
        public string Ip { get; internal set; }
        public uint Port { get; internal set; }
        public string Username { get; internal set; }
        public string Password { get; internal set; }
        public bool Https { get; internal set; }
        public string EncryptedPassword { get; internal set; }
        public string FirmwareVersion { get; internal set; }
        public string SerialNumber { get; internal set; }
        public string ModelName { get; internal set; }

        public override string ToString()
        {
            // The JSON "Password" field takes EncryptedPassword, so the decrypted Password is not
            // written out. Some keys differ from the property names, such as IP, UserName and
            // Firmware.
            JToken json = new JObject()
            {
                ["IP"] = this.Ip,
                ["Port"] = this.Port,
                ["UserName"] = this.Username,
                ["Password"] = this.EncryptedPassword,
                ["Https"] = this.Https,
                ["Firmware"] = this.FirmwareVersion,
                ["SerialNumber"] = this.SerialNumber,
                ["ModelName"] = this.ModelName,
            };
            return json.ToString(Formatting.None);
        }
    }
}
