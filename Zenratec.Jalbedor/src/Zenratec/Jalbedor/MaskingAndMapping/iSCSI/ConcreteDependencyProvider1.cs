/*
 * Serves the association between a NAS's ControllerConfigurationService and its iSCSI
 * SCSIProtocolControllers. Enumeration walks every NAS, then every initiator in its Lorvito iSCSI
 * initiator map, then every target IQN of that initiator. It pairs one controller per target and
 * initiator with the NAS's single service object. Associators answers neither direction: each
 * branch returns an empty list, at once if resultClass does not fit, otherwise after a warning.
 */
using System.Collections.Generic;
using Zenratec.Jalbedor.MaskingAndMapping;
using Zenratec.Jalbedor.MaskingAndMapping.iSCSI;
using log4net;

namespace Zenratec.Jalbedor.MaskingAndMapping.iSCSI
{
	public class ConcreteDependencyProvider1 : CimProvider
	{
		private static readonly ILog LOG = LogManager.GetLogger( typeof(ConcreteDependencyProvider1) );

		public ConcreteDependencyProvider1 (){}

		public override IList<CimInstance> EnumInstances (CimObjectPath classPath)
		{
			List<CimInstance> instances = new List<CimInstance>();

			foreach (NasInfo nas in NasUtil.GetNasInfoList())
			{
				// Built once per NAS and reused as the antecedent for every controller of that
				// NAS.
				ControllerConfigurationService antecedent = new ControllerConfigurationService( nas );

				foreach (var perInitiator in LorvitoClients.Get( nas ).GetIscsiInitiatorMap())
				{
					var initiatorIqn = perInitiator.Key;
					var targetInfo = perInitiator.Value;

					foreach(string targetIqn in targetInfo.Iqn.Values)
					{
						var dependent = new SCSIProtocolController( nas,
						                                            targetIqn,
						                                            initiatorIqn );

						instances.Add( new ConcreteDependency1( antecedent, dependent ).GetInstance() );
					}               
				}
			}

			return instances;
		}
		
		public override IList<CimInstance> Associators (CimObjectPath instancePath, string associationClass,
																 string resultClass, string role, string resultRole)
		{
			var instances = new List<CimInstance>();

			if (ControllerConfigurationService.Is( instancePath ))
			{
				if (!CimSchemaUtil.IsAssignable(resultClass, typeof(SCSIProtocolController))) return instances;
				LOG.Warn( "'ControllerConfigurationService' to 'SCSIProtocolController' is not implemented." );
			}

			if (SCSIProtocolController.Is( instancePath ))
			{
				if (!CimSchemaUtil.IsAssignable(resultClass, typeof(ControllerConfigurationService))) return instances;
				LOG.Warn( "'SCSIProtocolController' to 'ControllerConfigurationService' is not implemented." );
			}

			return instances;
		}
	}
}
