/*
 * Gives replication capabilities their own Capabilities subtype, with no added members.
 */
using Newtonsoft.Json;

namespace Zenratec.Jalbedor.Cim {
    
    public class StorageReplicationCapabilities : Capabilities {
    }
}
