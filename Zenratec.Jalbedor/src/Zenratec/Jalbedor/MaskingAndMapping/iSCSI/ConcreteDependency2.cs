/*
 * Association object that ties a NAS's StorageHardwareIDManagementService, as Antecedent, to one
 * iSCSI StorageHardwareID, as Dependent; ConcreteDependencyProvider2 builds one per initiator IQN.
 */
using Zenratec.Jalbedor.Cim;
using Zenratec.Jalbedor.MaskingAndMapping;
using Zenratec.Jalbedor.MaskingAndMapping.iSCSI;
using log4net;

namespace Zenratec.Jalbedor.MaskingAndMapping.iSCSI
{
	public class ConcreteDependency2 : Zenratec.Jalbedor.Cim.ConcreteDependency
	{
		public ConcreteDependency2( StorageHardwareIDManagementService antecedent, StorageHardwareID dependent)
		{
			ClassName = "ZENRATEC_ConcreteDependency";   
			Antecedent = antecedent;
			Dependent = dependent;
		}
	}
}
