/*
 * Component association keyed by a StoragePool as the group and a StorageExtent as its part.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class AssociatedComponentExtent : Component
    {
        #region Properties
        public StoragePool GroupComponent { get; set; }
        public StorageExtent PartComponent { get; set; }
        #endregion

        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath path = base.GetObjectPath();
            // base.GetObjectPath runs first, so a missing ClassName fails before either end is
            // read. Each end's path is then nested under its property name.
            path[nameof(GroupComponent)] = GroupComponent.GetObjectPath();
            path[nameof(PartComponent)] = PartComponent.GetObjectPath();

            return path;
        }
        #endregion

        #region Constructor
        public AssociatedComponentExtent()
        { }
        #endregion
    }
}
