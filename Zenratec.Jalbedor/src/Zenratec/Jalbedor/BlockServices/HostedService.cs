/*
 * An association stating that a NAS's storage system hosts its storage configuration service, with
 * the system as antecedent.
 */
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.BlockServices
{
    public class HostedService : Cim.HostedService
    {
        // Ctor
        public HostedService(StorageSystem antecedent, StorageConfigurationService dependent)
        {
            ClassName = "ZENRATEC_HostedService";

            Antecedent = antecedent;
            Dependent = dependent;
        }
    }
}
