/*
 * Builds port-to-endpoint association instances for every FC port reported on every NAS, and
 * answers associator queries between the two ends. Enumeration pairs each port with an endpoint
 * built from the same WWPN, so both references carry the same colon-free identifier. Associator
 * queries return an empty list when the requested result class cannot match the opposite end of
 * the association.
 */
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.FCTargetPorts
{
    public class DeviceSAPImplementationProvider : CimProvider
    {
        private static readonly log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(DeviceSAPImplementationProvider));

        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();
            // There is no exception handling here, so an exception from listing or from one NAS's
            // port-list call propagates out and no partial list is returned.
            foreach (NasInfo nas in NasUtil.GetNasInfoList())
            {
                foreach (Lorvito.Plugin.fc.Proto.FcPort port in LorvitoClients.Get(nas).GetFcPortList())
                {
                    // Both ends use the WWPN-only constructors, so the references hold key
                    // properties only, not speed, status or port number.
                    FCPort fcPort = new FCPort(nas, port.Wwpn);
                    SCSIProtocolEndpoint endpoint = new SCSIProtocolEndpoint(nas, port.Wwpn);
                    DeviceSAPImplementation implementation = new DeviceSAPImplementation(fcPort, endpoint);
                    instances.Add(implementation.GetInstance());
                }
            }
            return instances;
        }

        public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole)
        {
            List<CimInstance> instances = new List<CimInstance>();
            if (FCPort.Is(instancePath))
            {
                // resultClass is checked against the opposite end of the association; a query from
                // an FCPort whose result class is not assignable to SCSIProtocolEndpoint returns
                // the empty list here.
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(SCSIProtocolEndpoint)))
                {
                    return instances;
                }
                LOG.Warn("'FCPort' to 'SCSIProtocolEndpoint' is not implemented.");
            }
            // A path that matches neither Is test falls through both blocks and gets the empty
            // list.
            if (SCSIProtocolEndpoint.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(FCPort)))
                {
                    return instances;
                }
                LOG.Warn("'SCSIProtocolEndpoint' to 'FCPort' is not implemented.");
            }
            return instances;
        }
    }
}
