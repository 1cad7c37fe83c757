/*
 * NetworkPort subclass with no members of its own.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class EthernetPort : NetworkPort
    {
        #region Constructor
        public EthernetPort()
        { }
        #endregion
    }
}
