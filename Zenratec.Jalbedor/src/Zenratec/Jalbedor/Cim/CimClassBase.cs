/*
 * Root of the model hierarchy. It turns NameSpace and ClassName into a CimObjectPath, and
 * GetInstance wraps the virtual GetObjectPath. Subclasses therefore add keys by overriding
 * GetObjectPath and values by overriding GetInstance, each calling base first.
 */
namespace Zenratec.Jalbedor.Cim
{
    public abstract class CimClassBase
    {
        #region Properties
        // class path
        public string NameSpace { get; protected set; } = "root/zenratec";
        /// <summary>
        /// No constructor here assigns ClassName; a derived class must set it through the protected
        /// setter before GetObjectPath is used.
        /// </summary>
        public string ClassName { get; protected set; }
        #endregion

        #region Methods
        public virtual CimObjectPath GetObjectPath()
        {
            // Null or empty values are rejected with ProviderException, so an unset ClassName
            // makes every path and instance build fail.
            if (string.IsNullOrEmpty(NameSpace) || string.IsNullOrEmpty(ClassName))
                throw new ProviderException($"{nameof(NameSpace)} and {nameof(ClassName)} cannot be null.");

            return new CimObjectPath(NameSpace, ClassName);
        }

        public virtual CimInstance GetInstance()
        {
            // GetObjectPath is virtual, so the instance's path carries any keys that a subclass
            // override adds.
            return new CimInstance(this.GetObjectPath());
        }
        #endregion
    }
}
