/*
 * Describes a grant of activities: GetObjectPath adds InstanceID as the path key, and GetInstance
 * adds Activities and PrivilegeGranted on top of ManagedElement's instance, which already holds
 * InstanceID.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor.Cim
{
    public class Privilege: ManagedElement
    {
        #region Properties
        /// <summary>
        /// Holds codes from ActivitiesValue, for example Read (5) and Write (6) for read and write
        /// access, as one list.
        /// </summary>
        public List<ushort> Activities { set; get; }
        public static class ActivitiesValue
        {
            public const ushort Other = 1;
            public const ushort Create = 2;
            public const ushort Delete = 3;
            public const ushort Detect = 4;
            public const ushort Read = 5;
            public const ushort Write = 6;
            public const ushort Execute = 7;
        }
        /// <summary>
        /// Starts as true, so a new privilege reads as granted unless the caller changes it.
        /// </summary>
        public bool? PrivilegeGranted { set; get; } = true;
        #endregion


        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath op = base.GetObjectPath();
            op["InstanceID"] = this.InstanceID;
            return op;
        }
        public override CimInstance GetInstance()
        {
            CimInstance ci = base.GetInstance();
            ci["Activities"] = this.Activities;
            ci["PrivilegeGranted"] = this.PrivilegeGranted;
            return ci;
        }
        #endregion
    }
}
