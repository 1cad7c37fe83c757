/*
 * Association keyed by a Capabilities object and the ManagedElement it is attached to.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class ElementCapabilities : CimClassBase
    {
        #region Properties
        public Capabilities Capabilities { get; set; }
        public ManagedElement ManagedElement { get; set; }
        #endregion

        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath path = base.GetObjectPath();
            // Each property has the same name as its type, so nameof yields the key names
            // Capabilities and ManagedElement. Both must be non-null.
            path[nameof(Capabilities)] = Capabilities.GetObjectPath();
            path[nameof(ManagedElement)] = ManagedElement.GetObjectPath();

            return path;
        }
        #endregion

        #region Constructor
        public ElementCapabilities()
        { }
        #endregion
    }
}
