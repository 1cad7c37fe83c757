/*
 * Capabilities subclass with three support flags, for identifier selection, node creation and
 * protocol endpoint creation, all reported in its instance.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class iSCSIConfigurationCapabilities : Capabilities
    {
        #region Properties
        /// <summary>
        /// All three start as false, so a new object reports no support until they are set. They
        /// may also be set to null, which is written as null.
        /// </summary>
        public bool? IdentifierSelectionSupported { get; set; } = false;
        public bool? iSCSINodeCreationSupported { get; set; } = false;
        public bool? iSCSIProtocolEndpointCreationSupported { get; set; } = false;
        #endregion

        #region Methods
        public override CimInstance GetInstance()
        {
            CimInstance instance = base.GetInstance();
            // The flags are values only; the key is the InstanceID that Capabilities adds.
            instance[nameof(IdentifierSelectionSupported)] = IdentifierSelectionSupported;
            instance[nameof(iSCSINodeCreationSupported)] = iSCSINodeCreationSupported;
            instance[nameof(iSCSIProtocolEndpointCreationSupported)] = iSCSIProtocolEndpointCreationSupported;

            return instance;
        }
        #endregion

        #region Constructor
        public iSCSIConfigurationCapabilities()
        { }
        #endregion
    }
}
