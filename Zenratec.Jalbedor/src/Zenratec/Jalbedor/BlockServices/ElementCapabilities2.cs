/*
 * An association linking a primordial pool's capabilities to that primordial pool, under the
 * shared ZENRATEC_ElementCapabilities class name.
 */
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.BlockServices
{
    public class ElementCapabilities2 : ElementCapabilities
    {
        // Ctor
        public ElementCapabilities2(PrimordialStorageCapabilities capabilities,
            PrimordialStoragePool managedElement)
        {
            ClassName = "ZENRATEC_ElementCapabilities";
            Capabilities = capabilities;
            ManagedElement = managedElement;
        }
    }
}
