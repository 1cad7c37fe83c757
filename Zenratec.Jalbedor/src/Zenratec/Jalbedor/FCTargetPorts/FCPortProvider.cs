/*
 * Enumerates every FC port on every NAS as a full FCPort instance. It uses the FcPort constructor,
 * so speed, port number and status are filled, unlike the key-only ports the association providers
 * build for references.
 */
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.FCTargetPorts
{
    public class FCPortProvider : CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();
            foreach (NasInfo nas in NasUtil.GetNasInfoList())
            {
                foreach (Lorvito.Plugin.fc.Proto.FcPort port in LorvitoClients.Get(nas).GetFcPortList())
                {
                    FCPort fcPort = new FCPort(nas, port);
                    instances.Add(fcPort.GetInstance());
                }
            }
            return instances;
        }
    }
}
