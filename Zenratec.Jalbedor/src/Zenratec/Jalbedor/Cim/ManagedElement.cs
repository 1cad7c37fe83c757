namespace Zenratec.Jalbedor.Cim
{
    /// <summary>
    /// Root of the hierarchy shown here. InstanceID goes into the instance; classes keyed by it,
    /// such as Capabilities, SettingData, StoragePool and NetworkPipe, also put it into the path.
    /// </summary>
    public class ManagedElement: CimClassBase
    {
        #region Properties
        public string Caption { set; get; }
        public string Description { set; get; }
        public string ElementName { set; get; }
        public string InstanceID { set; get; }
        #endregion


        #region Methods
        public override CimInstance GetInstance()
        {
            CimInstance ci = base.GetInstance();
            ci["Caption"] = this.Caption;
            ci["Description"] = this.Description;
            ci["ElementName"] = this.ElementName;
            ci["InstanceID"] = this.InstanceID;
            return ci;
        }
        #endregion
    }
}
