/*
 * Association object stating that one iSCSI target endpoint, as AvailableSAP, serves a
 * SCSIProtocolController, as ManagedElement, under the ZENRATEC_SAPAvailableForElement class.
 */
using Zenratec.Jalbedor.IscsiTargetPorts;
using Zenratec.Jalbedor.MaskingAndMapping;
using Zenratec.Jalbedor.MaskingAndMapping.iSCSI;
using log4net;

namespace Zenratec.Jalbedor.MaskingAndMapping.iSCSI
{
	public class SAPAvailableForElement : Zenratec.Jalbedor.Cim.SAPAvailableForElement
	{
		public SAPAvailableForElement(iSCSIProtocolEndpoint availableSAP, SCSIProtocolController managedElement)
		{
			ClassName = "ZENRATEC_SAPAvailableForElement";
			AvailableSAP = availableSAP;
			ManagedElement = managedElement;
		}
	}
}
