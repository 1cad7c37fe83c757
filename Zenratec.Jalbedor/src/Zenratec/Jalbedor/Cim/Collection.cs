/*
 * ManagedElement subclass with no members of its own.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class Collection : ManagedElement
    {
        #region Constructor
        public Collection()
        { }
        #endregion
    }
}
