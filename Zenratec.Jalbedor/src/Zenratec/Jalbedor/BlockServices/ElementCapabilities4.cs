/*
 * An association linking the storage configuration capabilities to a concrete pool, under the
 * shared ZENRATEC_ElementCapabilities class name.
 */
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.BlockServices
{
    public class ElementCapabilities4 : ElementCapabilities
    {
        // Ctor
        public ElementCapabilities4(StorageConfigurationCapabilities capabilities, ConcreteStoragePool managedElement)
        {
            ClassName = "ZENRATEC_ElementCapabilities";
            Capabilities = capabilities;
            ManagedElement = managedElement;
        }
    }
}
