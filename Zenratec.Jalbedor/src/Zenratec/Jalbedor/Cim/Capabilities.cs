/*
 * ManagedElement subclass keyed by InstanceID that also adds ElementName as an instance value; the
 * iSCSI capability classes extend it.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class Capabilities : ManagedElement
    {
        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath path = base.GetObjectPath();
            // InstanceID and ElementName are inherited from ManagedElement. InstanceID is the only
            // key added here, and ElementName goes only into the instance.
            path[nameof(InstanceID)] = InstanceID;

            return path;
        }
        public override CimInstance GetInstance()
        {
            CimInstance instance = base.GetInstance();
            instance[nameof(ElementName)] = ElementName;

            return instance;
        }
        #endregion

        #region Constructor
        public Capabilities()
        { }
        #endregion
    }
}
