/*
 * Adds job progress to the instance: GetInstance takes the instance built by the base chain and
 * writes ErrorCode, ErrorDescription and PercentComplete into it under keys of the same names.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class Job: LogicalElement
    {
        #region Properties
        public ushort? ErrorCode { set; get; }
        public string ErrorDescription { set; get; }
        public ushort? PercentComplete { set; get; }
        #endregion


        #region Methods
        public override CimInstance GetInstance()
        {
            CimInstance ci = base.GetInstance();
            ci["ErrorCode"] = this.ErrorCode;
            ci["ErrorDescription"] = this.ErrorDescription;
            ci["PercentComplete"] = this.PercentComplete;
            return ci;
        }
        #endregion
    }
}
