/*
 * Pairs a primordial storage pool (the group) with one disk's storage extent (the part) as a
 * ZENRATEC_ConcreteComponent association.
 */
using Zenratec.Jalbedor.BlockServices;

namespace Zenratec.Jalbedor.DiskDriveLite
{
    public class ConcreteComponent: Zenratec.Jalbedor.Cim.ConcreteComponent
    {
        public ConcreteComponent(PrimordialStoragePool groupComponent, StorageExtent partComponent)
        {
            this.ClassName = "ZENRATEC_ConcreteComponent";

            this.GroupComponent = groupComponent;
            this.PartComponent = partComponent;
        }
    }
}
