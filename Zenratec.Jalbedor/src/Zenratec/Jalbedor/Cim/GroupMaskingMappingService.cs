/*
 * ControllerConfigurationService subclass with no members of its own.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class GroupMaskingMappingService : ControllerConfigurationService
    {
        #region Constructor
        public GroupMaskingMappingService()
        { }
        #endregion
    }
}
