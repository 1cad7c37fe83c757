/*
 * Empty base for component associations; it adds nothing to CimClassBase's object path or
 * instance.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class AbstractComponent : CimClassBase
    {
        #region Constructor
        public AbstractComponent()
        { }
        #endregion
    }
}
