/*
 * Ties a product to a physical part: GetObjectPath nests the Product's path, which carries
 * IdentifyingNumber, Name, Vendor and Version, and the PhysicalElement's path. Both ends must be
 * set, or the call throws.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class ProductPhysicalComponent: ProductElementComponent
    {
        #region Properties
        public Product GroupComponent { set; get; }
        public PhysicalElement PartComponent { set; get; }
        #endregion


        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath op = base.GetObjectPath();
            op["GroupComponent"] = this.GroupComponent.GetObjectPath();
            op["PartComponent"] = this.PartComponent.GetObjectPath();
            return op;
        }
        #endregion
    }
}
