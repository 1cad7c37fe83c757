/*
 * Defines the association instance linking a storage pool to one disk extent that belongs to it,
 * tagged with its own provider class name.
 */
using Zenratec.Jalbedor.Cim;
using Zenratec.Jalbedor.BlockServices;

namespace Zenratec.Jalbedor.ExtentComposition
{
    public class ConcreteComponent : Cim.ConcreteComponent
    {
        public ConcreteComponent(ConcreteStoragePool groupComponent, DiskDriveLite.StorageExtent partComponent) : base()
        {
            this.ClassName = "ZENRATEC_ConcreteComponent";
            this.GroupComponent = groupComponent;
            this.PartComponent = partComponent;
        }
    }
}
