/*
 * Gives hardware ID management its own IdentityManagementService subtype, with no added members.
 */
using Newtonsoft.Json;

namespace Zenratec.Jalbedor.Cim {
    
    public class StorageHardwareIDManagementService : IdentityManagementService {
    }
}
