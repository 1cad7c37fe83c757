/*
 * Names a resource pool type on top of LogicalElement, with no added members.
 */
using Newtonsoft.Json;

namespace Zenratec.Jalbedor.Cim {
    
    public class ResourcePool : LogicalElement {
    }
}
