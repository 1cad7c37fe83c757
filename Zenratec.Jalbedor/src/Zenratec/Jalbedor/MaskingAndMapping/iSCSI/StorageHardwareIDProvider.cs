/*
 * Lists a StorageHardwareID for every iSCSI initiator IQN on every NAS. It fetches one by parsing
 * its InstanceID into serial and IQN and building it again. GetInstance does not query the Lorvito
 * client, so it returns an instance for any well-formed ID; a malformed one throws a
 * ProviderException.
 */
using System.Collections.Generic;
using Zenratec.Jalbedor.Cim;
using Zenratec.Jalbedor.MaskingAndMapping;
using Zenratec.Jalbedor.MaskingAndMapping.iSCSI;

namespace Zenratec.Jalbedor.MaskingAndMapping.iSCSI
{
	public class StorageHardwareIDProvider : CimProvider
	{
		public StorageHardwareIDProvider() {}
		
		public override IList<CimInstance> EnumInstances (CimObjectPath classPath)
		{
			List<CimInstance> instances = new List<CimInstance>();

			foreach (NasInfo nas in NasUtil.GetNasInfoList())
			{
				foreach (string initiatorIqn in LorvitoClients.Get( nas ).GetIscsiInitiatorMap().Keys)
				{
					instances.Add( new StorageHardwareID( nas, initiatorIqn ).GetInstance() );
				}
			}

			return instances;
		}

		public override CimInstance GetInstance (CimObjectPath instancePath)
		{
			string serialNumber, initiatorIqn;
			StorageHardwareID.ParseInstanceID(instancePath, out serialNumber, out initiatorIqn);

			var nas = NasUtil.GetNasInfo(serialNumber);
			var storageHardwareID = new StorageHardwareID(nas, initiatorIqn);

			return storageHardwareID.GetInstance();
		}
	}
}
