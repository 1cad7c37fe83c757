using System;

namespace Zenratec.Jalbedor.Cim
{
    /// <summary>
    /// The four properties are written only into the path and together make up the product key.
    /// </summary>
    public class Product: ManagedElement
    {
        #region Properties
        public string IdentifyingNumber { set; get; }
        /// <summary>
        /// ManagedElement declares no Name, so this one is Product's own; it is written only into
        /// the path.
        /// </summary>
        public string Name { set; get; }
        public string Vendor { set; get; }
        public string Version { set; get; }
        #endregion


        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath op = base.GetObjectPath();
            op["IdentifyingNumber"] = this.IdentifyingNumber;
            op["Name"] = this.Name;
            op["Vendor"] = this.Vendor;
            op["Version"] = this.Version;
            return op;
        }
        #endregion
    }
}
