/*
 * An association linking a concrete pool's capabilities to that pool, under the
 * ZENRATEC_ElementCapabilities class name shared by all four variants.
 */
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.BlockServices
{
    public class ElementCapabilities1 : ElementCapabilities
    {
        // Ctor
        public ElementCapabilities1(ConcreteStorageCapabilities capabilities, ConcreteStoragePool managedElement)
        {
            ClassName = "ZENRATEC_ElementCapabilities";
            Capabilities = capabilities;
            ManagedElement = managedElement;
        }
    }
}
