/*
 * Describes hardware and splits its data between path and instance: GetObjectPath adds the keys
 * CreationClassName and Tag, while GetInstance adds Manufacturer, Model, SerialNumber and Version.
 * The serial number and model therefore never enter the path this class builds; only Tag and
 * CreationClassName do.
 */
using System;

namespace Zenratec.Jalbedor.Cim
{
    public class PhysicalElement: ManagedSystemElement
    {
        #region Properties
        public string CreationClassName { set; get; }
        public string Manufacturer { set; get; }
        public string Model { set; get; }
        public string SerialNumber { set; get; }
        public string Tag { set; get; }
        public string Version { set; get; }
        #endregion


        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath op = base.GetObjectPath();
            op["CreationClassName"] = this.CreationClassName;
            op["Tag"] = this.Tag;
            return op;
        }
        public override CimInstance GetInstance()
        {
            CimInstance ci = base.GetInstance();
            ci["Manufacturer"] = this.Manufacturer;
            ci["Model"] = this.Model;
            ci["SerialNumber"] = this.SerialNumber;
            ci["Version"] = this.Version;
            return ci;
        }
        #endregion
    }
}
