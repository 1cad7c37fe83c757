/*
 * Association linking a Job to a ManagedElement it affects, identified by the object paths of both
 * ends.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class AffectedJobElement : CimClassBase
    {
        #region Properties
        public ManagedElement AffectedElement { get; set; }
        public Job AffectingElement { get; set; }
        #endregion

        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath path = base.GetObjectPath();
            // Both ends must be set before this is called, or NullReferenceException is thrown.
            // The base has already checked NameSpace and ClassName by then.
            path[nameof(AffectedElement)] = AffectedElement.GetObjectPath();
            path[nameof(AffectingElement)] = AffectingElement.GetObjectPath();

            return path;
        }
        #endregion

        #region Constructor
        public AffectedJobElement()
        { }
        #endregion
    }
}
