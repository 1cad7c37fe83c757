/*
 * Gives the replication service its own Service subtype, with no added members.
 */
using Newtonsoft.Json;

namespace Zenratec.Jalbedor.Cim {
    
    public class ReplicationService : Service {
    }
}
