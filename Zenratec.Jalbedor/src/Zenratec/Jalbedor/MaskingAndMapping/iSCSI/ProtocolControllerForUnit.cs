/*
 * Association object that links an iSCSI SCSIProtocolController, as Antecedent, to a StorageVolume
 * it presents, as Dependent, under the ZENRATEC_ProtocolControllerForUnit class.
 */
using Zenratec.Jalbedor.BlockServices;
using Zenratec.Jalbedor.MaskingAndMapping;
using Zenratec.Jalbedor.MaskingAndMapping.iSCSI;
using log4net;

namespace Zenratec.Jalbedor.MaskingAndMapping.iSCSI
{
	public class ProtocolControllerForUnit : Zenratec.Jalbedor.Cim.ProtocolControllerForUnit
	{
		public ProtocolControllerForUnit(SCSIProtocolController antecedent, StorageVolume dependent) : base()
		{
			ClassName = "ZENRATEC_ProtocolControllerForUnit";
			Antecedent = antecedent;
			Dependent = dependent;
		}
	}
}
