/*
 * Association object that ties an FC SCSIProtocolController to a StorageVolume exposed through it,
 * reported under the ZENRATEC class name.
 */
using Zenratec.Jalbedor.BlockServices;

namespace Zenratec.Jalbedor.MaskingAndMapping.FC
{
    public class ProtocolControllerForUnit : Jalbedor.Cim.ProtocolControllerForUnit
    {
        public ProtocolControllerForUnit(SCSIProtocolController antecedent, StorageVolume dependent)
        {
            ClassName = "ZENRATEC_ProtocolControllerForUnit";

            Antecedent = antecedent;
            Dependent = dependent;
        }
    }
}
