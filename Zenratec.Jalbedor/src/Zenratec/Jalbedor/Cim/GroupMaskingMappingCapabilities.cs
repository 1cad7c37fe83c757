/*
 * ProtocolControllerMaskingCapabilities subclass with no members of its own.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class GroupMaskingMappingCapabilities : ProtocolControllerMaskingCapabilities
    {
        #region Constructor
        public GroupMaskingMappingCapabilities()
        { }
        #endregion
    }
}
