/*
 * Adds the status reporting that logical and physical elements share: GetInstance extends the
 * ManagedElement instance with HealthState, Name, OperationalStatus and StatusDescriptions. The
 * nested static classes hold the numeric codes meant for HealthState and OperationalStatus, but
 * the properties themselves accept any ushort.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor.Cim
{
    public class ManagedSystemElement: ManagedElement
    {
        #region Properties
        public ushort? HealthState { set; get; }
        public static class HealthStateValue
        {
            public const ushort Unknown = 0;
            public const ushort OK = 5;
            public const ushort Warning = 10;
            public const ushort NonRecoverableError = 30;
        }
        /// <summary>
        /// Name is written only by GetInstance; this class does not override GetObjectPath, so Name
        /// is not a path key at this level.
        /// </summary>
        public string Name { set; get; }
        /// <summary>
        /// A list rather than a single value, so an element can report several codes at once, for
        /// example OK (2) together with InService (11).
        /// </summary>
        public List<ushort> OperationalStatus { set; get; }
        public static class OperationalStatusValue
        {
            public const ushort Unknown = 0;
            public const ushort Other = 1;
            public const ushort OK = 2;
            public const ushort Degraded = 3;
            public const ushort Stressed = 4;
            public const ushort PredictiveFailure = 5;
            public const ushort Error = 6;
            public const ushort NonRecoverableError = 7;
            public const ushort InService = 11;
            public const ushort Completed = 17;
            public const ushort Relocating = 19;
        }
        /// <summary>
        /// Written next to OperationalStatus, but nothing here ties the two lists' lengths or order
        /// together.
        /// </summary>
        public List<string> StatusDescriptions { set; get; }
        #endregion


        #region Methods
        public override CimInstance GetInstance()
        {
            CimInstance ci = base.GetInstance();
            ci["HealthState"] = this.HealthState;
            ci["Name"] = this.Name;
            ci["OperationalStatus"] = this.OperationalStatus;
            ci["StatusDescriptions"] = this.StatusDescriptions;
            return ci;
        }
        #endregion
    }
}
