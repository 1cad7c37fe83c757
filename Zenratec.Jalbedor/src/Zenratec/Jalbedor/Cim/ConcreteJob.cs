/*
 * Job subclass keyed by InstanceID that adds a JobState code to its instance.
 */
using System;

namespace Zenratec.Jalbedor.Cim
{
    public class ConcreteJob : Job
    {
        #region Properties
        /// <summary>
        /// Takes the JobStateValue codes 4, 7 or 10; a null value is passed through to the
        /// instance.
        /// </summary>
        public ushort? JobState { get; set; }
        #endregion

        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath path = base.GetObjectPath();
            // InstanceID comes from the base chain and is the one key this class adds.
            path[nameof(InstanceID)] = InstanceID;

            return path;
        }
        public override CimInstance GetInstance()
        {
            CimInstance instance = base.GetInstance();
            instance[nameof(JobState)] = JobState;

            return instance;
        }
        #endregion

        #region Constructor
        public ConcreteJob()
        { }
        #endregion



        #region Enum Class
        // job state
        public static class JobStateValue
        {
            public const ushort Running = 4;
            public const ushort Completed = 7;
            public const ushort Exception = 10;
        }
        #endregion
    }
}
