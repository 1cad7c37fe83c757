/*
 * An association linking the storage configuration capabilities to the storage configuration
 * service, under the shared ZENRATEC_ElementCapabilities class name.
 */
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.BlockServices
{
    public class ElementCapabilities3 : ElementCapabilities
    {
        // Ctor
        public ElementCapabilities3(StorageConfigurationCapabilities capabilities,
            StorageConfigurationService managedElement)
        {
            ClassName = "ZENRATEC_ElementCapabilities";
            Capabilities = capabilities;
            ManagedElement = managedElement;
        }
    }
}
