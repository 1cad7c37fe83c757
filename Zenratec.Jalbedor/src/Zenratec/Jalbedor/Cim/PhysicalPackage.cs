/*
 * Adds PackageType to a physical element's instance. Its path keys stay those of PhysicalElement,
 * and ChassisOrFrame, 3, is the only code listed for it.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class PhysicalPackage: PhysicalElement
    {
        #region Properties
        public ushort? PackageType { set; get; }
        public static class PackageTypeValue
        {
            public const ushort ChassisOrFrame = 3;
        }
        #endregion


        #region Methods
        public override CimInstance GetInstance()
        {
            CimInstance ci = base.GetInstance();
            ci["PackageType"] = this.PackageType;
            return ci;
        }
        #endregion
    }
}
