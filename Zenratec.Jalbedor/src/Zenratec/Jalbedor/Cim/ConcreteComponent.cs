/*
 * Component association between any two ManagedElements, one as the group and one as its part.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class ConcreteComponent : Component
    {
        #region Properties
        public ManagedElement GroupComponent { get; set; }
        public ManagedElement PartComponent { get; set; }
        #endregion

        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath path = base.GetObjectPath();
            // Both paths are nested as keys. A null GroupComponent or PartComponent throws
            // NullReferenceException, so set both first.
            path[nameof(GroupComponent)] = GroupComponent.GetObjectPath();
            path[nameof(PartComponent)] = PartComponent.GetObjectPath();

            return path;
        }
        #endregion

        #region Constructor
        public ConcreteComponent()
        { }
        #endregion
    }
}
