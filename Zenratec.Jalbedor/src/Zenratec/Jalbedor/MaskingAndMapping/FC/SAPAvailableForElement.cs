/*
 * Association object that ties an FC target port's SCSIProtocolEndpoint to a
 * SCSIProtocolController that uses it, under the ZENRATEC class name.
 */
using Zenratec.Jalbedor.FCTargetPorts;

namespace Zenratec.Jalbedor.MaskingAndMapping.FC
{
    public class SAPAvailableForElement : Jalbedor.Cim.SAPAvailableForElement
    {
        public SAPAvailableForElement(SCSIProtocolEndpoint availableSAP, SCSIProtocolController managedElement)
        {
            ClassName = "ZENRATEC_SAPAvailableForElement";

            AvailableSAP = availableSAP;
            ManagedElement = managedElement;
        }
    }
}
