/*
 * Ties a concrete storage pool, as part component, to its hosting storage system, the group
 * component, under ZENRATEC_HostedStoragePool.
 */
using Zenratec.Jalbedor.Array;

namespace Zenratec.Jalbedor.BlockServices
{
    public class HostedStoragePool1 : Cim.HostedStoragePool
    {
        public HostedStoragePool1(StorageSystem groupComponent, ConcreteStoragePool partComponent) : base()
        {
            ClassName = "ZENRATEC_HostedStoragePool";
            GroupComponent = groupComponent;
            PartComponent = partComponent;
        }
    }
}
