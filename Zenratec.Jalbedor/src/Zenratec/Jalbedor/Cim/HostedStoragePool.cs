/*
 * Association keyed by a System as the group and a StoragePool as its part, built on
 * SystemComponent through HostedResourcePool.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class HostedStoragePool : HostedResourcePool
    {
        #region Properties
        public System GroupComponent { get; set; }
        public StoragePool PartComponent { get; set; }
        #endregion

        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath path = base.GetObjectPath();
            // It uses GroupComponent and PartComponent keys rather than Antecedent and Dependent,
            // and both must be set.
            path[nameof(GroupComponent)] = GroupComponent.GetObjectPath();
            path[nameof(PartComponent)] = PartComponent.GetObjectPath();

            return path;
        }
        #endregion

        #region Constructor
        public HostedStoragePool()
        { }
        #endregion
    }
}
