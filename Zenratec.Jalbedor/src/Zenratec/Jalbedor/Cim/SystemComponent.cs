/*
 * Names a Component subtype for system membership, with no added members.
 */
using Newtonsoft.Json;

namespace Zenratec.Jalbedor.Cim {
    
    public class SystemComponent : Component {
    }
}
