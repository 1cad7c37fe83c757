/*
 * Service subclass with no members of its own.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class iSCSIConfigurationService : Service
    {
        #region Constructor
        public iSCSIConfigurationService()
        { }
        #endregion
    }
}
