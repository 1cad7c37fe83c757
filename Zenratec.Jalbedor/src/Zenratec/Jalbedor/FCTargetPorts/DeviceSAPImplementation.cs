/*
 * Association tying an FC port, as antecedent, to the SCSI protocol endpoint it carries, as
 * dependent, under the ZENRATEC class name.
 */
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.FCTargetPorts
{
    public class DeviceSAPImplementation : Cim.DeviceSAPImplementation
    {
        public DeviceSAPImplementation(FCPort antecedent, SCSIProtocolEndpoint dependent)
        {
            ClassName = "ZENRATEC_DeviceSAPImplementation";
            Antecedent = antecedent;
            Dependent = dependent;
        }
    }
}
