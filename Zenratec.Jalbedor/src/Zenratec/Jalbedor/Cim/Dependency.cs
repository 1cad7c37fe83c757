/*
 * Empty base for the associations that pair an Antecedent with a Dependent.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class Dependency : CimClassBase
    {
        #region Constructor
        public Dependency()
        { }
        #endregion
    }
}
