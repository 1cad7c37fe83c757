/*
 * Links each NAS's ControllerConfigurationService to every FC SCSIProtocolController on that NAS.
 * ConcreteDependency1 is the association object, and ConcreteDependencyProvider1 serves it.
 * EnumInstances creates one service per NAS and pairs it with a controller for each entry of that
 * NAS's FC initiator map. Each controller is built from the entry's initiator WWPN and its target
 * port WWPN. Associators first checks that the requested result class can hold the opposite end,
 * and returns an empty list when it cannot.
 */
using log4net;
using Zenratec.Lorvito;
using Zenratec.Lorvito.Plugin.fc.Proto;
using Zenratec.Lorvito.Plugin.Storage.Proto;
using System.Collections.Generic;
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.MaskingAndMapping.FC
{
    /// <summary>
    /// Uses the same CIM class name as ConcreteDependency2; the two are told apart only by the
    /// types of their Antecedent and Dependent ends.
    /// </summary>
    public class ConcreteDependency1 : ConcreteDependency
    {
        public ConcreteDependency1(ControllerConfigurationService antecedent, SCSIProtocolController dependent)
        {
            ClassName = "ZENRATEC_ConcreteDependency";
            Antecedent = antecedent;
            Dependent = dependent;
        }
    }

    public class ConcreteDependencyProvider1 : CimProvider
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(ConcreteDependencyProvider1));

        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            foreach (NasInfo nas in NasUtil.GetNasInfoList())
            {
                // One service object per NAS is reused as the antecedent of every association on
                // that NAS, so the service appears once for each initiator entry.
                ControllerConfigurationService antecedent =
                    new ControllerConfigurationService(nas);
                foreach (var entry in LorvitoClients.Get(nas).GetFcInitiatorMap())
                {
                    string initiatorWwpn = entry.Key;
                    string targetWwpn = entry.Value.Wwpn;
                    SCSIProtocolController dependent = new SCSIProtocolController(nas, targetWwpn, initiatorWwpn);
                    instances.Add(new ConcreteDependency1(antecedent, dependent).GetInstance());
                }
            }

            return instances;
        }

        public override IList<CimInstance> Associators(
            CimObjectPath instancePath,
            string associationClass,
            string resultClass,
            string role,
            string resultRole
            )
        {
            List<CimInstance> instances = new List<CimInstance>();

            if (ControllerConfigurationService.Is(instancePath))
            {
                // A result class that cannot hold a SCSIProtocolController ends the call with an
                // empty list.
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(SCSIProtocolController)))
                {
                    return instances;
                }

                LOG.Warn("'ControllerConfigurationService' to 'SCSIProtocolController' is not implemented.");
            }

            if (SCSIProtocolController.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(ControllerConfigurationService)))
                {
                    return instances;
                }

                LOG.Warn("'SCSIProtocolController' to 'ControllerConfigurationService' is not implemented.");
            }

            return instances;
        }
    }
}
