/*
 * An association placing a primordial pool inside the storage system of the same NAS, with the
 * system as group and the pool as part.
 */
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.BlockServices
{
    public class HostedStoragePool2 : Cim.HostedStoragePool
    {
        // Ctor
        public HostedStoragePool2(StorageSystem groupComponent, PrimordialStoragePool partComponent)
        {
            ClassName = "ZENRATEC_HostedStoragePool";
            GroupComponent = groupComponent;
            PartComponent = partComponent;
        }
    }
}
