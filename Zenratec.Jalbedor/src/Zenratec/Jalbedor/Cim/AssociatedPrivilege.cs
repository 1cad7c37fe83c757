/*
 * Association that grants a Subject a set of Activities on a Target. GetObjectPath keys it by both
 * ends plus UseKey. CimClassBase.GetInstance calls the virtual GetObjectPath, so the instance that
 * GetInstance extends carries those keys. GetInstance then adds the activity list and the grant
 * flag.
 */
using System;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.Cim
{
    public class AssociatedPrivilege : CimClassBase
    {
        #region Properties
        public ManagedElement Subject { get; set; }
        public ManagedElement Target { get; set; }
        public List<ushort> Activities { get; set; }
        /// <summary>
        /// Starts as true, so a new object reports the privilege as granted unless this is set to
        /// false or null.
        /// </summary>
        public bool? PrivilegeGranted { get; set; } = true;
        public string UseKey { get; set; }
        #endregion

        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath path = base.GetObjectPath();
            path[nameof(Subject)] = Subject.GetObjectPath();
            path[nameof(Target)] = Target.GetObjectPath();
            // UseKey is assigned directly, while Subject and Target must be non-null because their
            // GetObjectPath is called.
            path[nameof(UseKey)] = UseKey;

            return path;
        }
        public override CimInstance GetInstance()
        {
            CimInstance instance = base.GetInstance();
            // Activities holds ActivitiesValue codes; for example, a list of 5 and 6 means Read
            // and Write. No code here checks the entries.
            instance[nameof(Activities)] = Activities;
            instance[nameof(PrivilegeGranted)] = PrivilegeGranted;

            return instance;
        }
        #endregion

        #region Constructor
        public AssociatedPrivilege()
        { }
        #endregion



        #region Enum Class
        // activities
        public static class ActivitiesValue
        {
            /// <summary>
            /// Codes 1 to 7 for the entries of Activities; 1 stands for an activity none of the
            /// other codes names.
            /// </summary>
            public const ushort Other = 1;
            public const ushort Create = 2;
            public const ushort Delete = 3;
            public const ushort Detect = 4;
            public const ushort Read = 5;
            public const ushort Write = 6;
            public const ushort Execute = 7;
        }
        #endregion
    }
}
