/*
 * Declares the SAP-to-SAP dependency as a Dependency subtype with no members of its own.
 */
using Newtonsoft.Json;

namespace Zenratec.Jalbedor.Cim {
    
    public class SAPSAPDependency : Dependency {
    }
}
