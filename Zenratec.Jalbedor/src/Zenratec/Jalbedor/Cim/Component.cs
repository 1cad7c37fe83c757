/*
 * Empty AbstractComponent subclass that the component associations derive from.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class Component : AbstractComponent
    {
        #region Constructor
        public Component()
        { }
        #endregion
    }
}
