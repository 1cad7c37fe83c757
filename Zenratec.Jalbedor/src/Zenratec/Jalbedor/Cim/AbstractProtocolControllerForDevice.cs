/*
 * Dependency that adds a DeviceNumber value to its instance and leaves its object path to the base
 * classes.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class AbstractProtocolControllerForDevice : Dependency
    {
        #region Properties
        public string DeviceNumber { get; set; }
        #endregion

        #region Methods
        public override CimInstance GetInstance()
        {
            CimInstance instance = base.GetInstance();
            // DeviceNumber is a plain value, not a key, so it is absent from GetObjectPath, and a
            // null number is assigned as it is.
            instance[nameof(DeviceNumber)] = DeviceNumber;
            return instance;
        }
        #endregion

        #region Constructor
        public AbstractProtocolControllerForDevice()
        { }
        #endregion
    }
}
