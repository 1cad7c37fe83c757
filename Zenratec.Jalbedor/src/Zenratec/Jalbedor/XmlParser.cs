/*
 * Reads the NAS database XML in one forward-only pass and builds one NasInfo for each Nas element.
 * Within a Nas, the fields are read in a fixed order, so the XML elements must appear in that
 * order. The return values of the ReadTo calls are not checked, so a missing or out-of-order
 * element makes the next content read fail or take the wrong node.
 */
using log4net;
using System.Collections.Generic;
using System.Xml;

namespace Zenratec.Jalbedor
{
    class XmlParser
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(XmlParser));

        private string fileName;

        public XmlParser(string fileName)
        {
            this.fileName = fileName;
        }

        public IList<NasInfo> Parse()
        {
            LOG.Debug("Parsing " + fileName);
            IList<NasInfo> nasList = new List<NasInfo>();

            using (XmlReader reader = XmlReader.Create(fileName))
            {
                // ReadToFollowing finds the next Nas element at any depth after the reader's
                // current position, and it ends the loop at end of file.
                while (reader.ReadToFollowing("Nas"))
                {
                    NasInfo info = new NasInfo();

                    // Parse all info from XML
                    reader.ReadToDescendant("ModelName");
                    // Reading the content moves the reader past the end tag, so the next
                    // ReadToNextSibling starts from that sibling level.
                    info.ModelName = reader.ReadElementContentAsString();
                    reader.ReadToNextSibling("Firmware");
                    info.FirmwareVersion = reader.ReadElementContentAsString();
                    reader.ReadToNextSibling("Username");
                    info.Username = reader.ReadElementContentAsString();
                    reader.ReadToNextSibling("Password");
                    info.EncryptedPassword = reader.ReadElementContentAsString();
                    // The password is decrypted during parsing. Malformed base64 therefore throws
                    // and aborts the whole parse.
                    info.Password = NasUtil.Decrypt(info.EncryptedPassword);
                    reader.ReadToNextSibling("MasterIP");
                    info.Ip = reader.ReadElementContentAsString();
                    reader.ReadToNextSibling("Port");
                    info.Port = (uint)reader.ReadElementContentAsInt();
                    reader.ReadToNextSibling("HttpsEnabled");
                    info.Https = reader.ReadElementContentAsBoolean();
                    // Unlike the fields above, SerialNumber is matched by ReadToFollowing, so it
                    // may sit at any depth after HttpsEnabled, not only as a sibling.
                    reader.ReadToFollowing("SerialNumber");
                    info.SerialNumber = reader.ReadElementContentAsString();

                    LOG.Debug("Parsed NAS " + info.ModelName + " (" + info.SerialNumber + ") at " + info.Ip + ":" + info.Port);
                    nasList.Add(info);
                }
            }
            return nasList;
        }
    }
}
