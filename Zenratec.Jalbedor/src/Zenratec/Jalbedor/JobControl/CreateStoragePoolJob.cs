/*
 * Reports a pool-creation job as a ZENRATEC_ConcreteJob instance whose state is recomputed from
 * the pool's current status every time the job is constructed. The job's identity is its
 * InstanceID, which packs the NAS serial number and the pool id after a fixed prefix. Is
 * recognises that prefix, and ParseInstanceID recovers both parts so the providers can find the
 * NAS again. CreateStoragePoolJobProvider rebuilds the job on each GetInstance, so polling the
 * instance queries the pool anew. The affected-element provider maps the job to its pool.
 */
using log4net;
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Jalbedor.Cim;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Zenratec.Jalbedor.JobControl
{
    public class CreateStoragePoolJob : ConcreteJob
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(CreateStoragePoolJob));

        public CreateStoragePoolJob(NasInfo nas, string poolId)
        {
            ClassName = "ZENRATEC_ConcreteJob";
            // ParseInstanceID reverses this format, so the prefix, the separating colons and the
            // field order must stay in step with it and with Is.
            InstanceID = string.Format("ZENRATEC:JobControl.CreateStoragePoolJob:{0}:{1}", nas.SerialNumber, poolId);
            // This starts at 0 and is overwritten only on the error paths.
            ErrorCode = 0;

            try
            {
                PoolInfo poolInfo = LorvitoClients.Get(nas).GetPoolInfo(poolId);

                // Ready means the job is done. Creating is shown as a fixed 90 percent, since no
                // finer progress is read. Any other status is treated as a failed job with the
                // fixed code 4369.
                switch (poolInfo.Status)
                {
                    case PoolStatus.Types.Value.Ready:
                        JobState = JobStateValue.Completed;
                        PercentComplete = 100;
                        OperationalStatus = new List<ushort>() { OperationalStatusValue.OK, OperationalStatusValue.Completed };
                        StatusDescriptions = new List<string>() { "OK", "Completed" };
                        break;
                    case PoolStatus.Types.Value.Creating:
                        JobState = JobStateValue.Running;
                        PercentComplete = 90;
                        OperationalStatus = new List<ushort>() { OperationalStatusValue.OK, OperationalStatusValue.InService };
                        StatusDescriptions = new List<string>() { "OK", "In Service" };
                        break;
                    default:
                        LOG.Error("Pool status: " + poolInfo.Status.ToString());
                        ErrorCode = 4369;
                        ErrorDescription = "Error";
                        JobState = JobStateValue.Exception;
                        PercentComplete = 100;
                        OperationalStatus = new List<ushort>() { OperationalStatusValue.Error, OperationalStatusValue.Completed };
                        StatusDescriptions = new List<string>() { "Error", "Completed" };
                        break;
                }
            }
            catch (LorvitoClientException ex)
            {
                LOG.Error(ex);
                // The client status is split: its upper 16 bits become ErrorCode, and the full
                // value appears in hex in the description. For example, 0x00030007 gives ErrorCode
                // 3 and "(0x00030007)".
                int status = (int)ex.ErrorCode;
                ErrorCode = (ushort)(status >> 16);
                ErrorDescription = string.Format("Failed to create a pool. (0x{0})", status.ToString("X8"));
                JobState = JobStateValue.Exception;
                PercentComplete = 100;
                // The second status entry carries the same upper-half code in place of a standard
                // Completed value.
                OperationalStatus = new List<ushort>() { OperationalStatusValue.Error, (ushort)ErrorCode };
                StatusDescriptions = new List<string>() { "Error", ErrorDescription };
            }
        }

        public static bool Is(CimObjectPath objectPath)
        {
            if (!objectPath.ClassName.Equals("ZENRATEC_ConcreteJob"))
                return false;

            string instanceID = (string)objectPath["InstanceID"];

            // The prefix separates this job from the other ZENRATEC_ConcreteJob kinds.
            return instanceID.StartsWith("ZENRATEC:JobControl.CreateStoragePoolJob:");
        }

        public static void ParseInstanceID(in CimObjectPath objectPath, out string serialNumber, out string poolId)
        {
            string instanceID = (string)objectPath["InstanceID"];

            // The greedy captures split at the last colon. Trailing text SN1:P2 gives serial SN1
            // and pool P2, while A:B:C gives serial A:B and pool C. The pattern is not anchored,
            // so the prefix may appear anywhere in the string.
            Match match = Regex.Match(
                instanceID, @"ZENRATEC:JobControl\.CreateStoragePoolJob:(.+):(.+)");

            if (match.Success == false)
                throw new ProviderException("Malformed InstanceID: " + instanceID);

            serialNumber = match.Groups[1].Value;
            poolId = match.Groups[2].Value;
        }
    }

    public class CreateStoragePoolJobProvider : CimProvider
    {
        public override CimInstance GetInstance(CimObjectPath instancePath)
        {
            string serialNumber;
            string poolId;

            CreateStoragePoolJob.ParseInstanceID(instancePath, out serialNumber, out poolId);

            NasInfo nas = NasUtil.GetNasInfo(serialNumber);
            // Building a new job queries the pool again, so each GetInstance reports the current
            // state.
            return new CreateStoragePoolJob(nas, poolId).GetInstance();
        }
    }

    public class CreateStoragePoolAffectedJobElementProvider : CimProvider
    {
        public override IList<CimInstance> Associators(
            CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole)
        {
            IList<CimInstance> list = new List<CimInstance>();

            if (CreateStoragePoolJob.Is(instancePath))
            {
                if (CimSchemaUtil.IsAssignable(resultClass, typeof(Zenratec.Jalbedor.BlockServices.ConcreteStoragePool)))
                {
                    string serialNumber;
                    string poolId;
                    CreateStoragePoolJob.ParseInstanceID(instancePath, out serialNumber, out poolId);

                    NasInfo nas = NasUtil.GetNasInfo(serialNumber);
                    // The pool is fetched in full, which costs one Lorvito call per traversal.
                    PoolInfo poolInfo = LorvitoClients.Get(nas).GetPoolInfo(poolId);

                    list.Add(new Zenratec.Jalbedor.BlockServices.ConcreteStoragePool(nas, poolInfo).GetInstance());
                }
            }

            return list;
        }
    }
}
