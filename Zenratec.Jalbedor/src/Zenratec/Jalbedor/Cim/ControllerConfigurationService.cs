/*
 * Service subclass with no members of its own; GroupMaskingMappingService builds on it.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class ControllerConfigurationService : Service
    {
        #region Constructor
        public ControllerConfigurationService()
        { }
        #endregion
    }
}
