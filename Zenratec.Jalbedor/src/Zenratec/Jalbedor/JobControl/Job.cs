/*
 * Reports a LUN-creation job as a ZENRATEC_ConcreteJob instance whose state is read from the LUN's
 * current status each time the job is built. The InstanceID carries the NAS serial number and the
 * decimal LUN index after a fixed prefix. Is tests that prefix, and ParseInstanceID recovers both
 * values, which each provider uses to look the NAS up again.
 * CreateElementFromStoragePoolJobProvider rebuilds the job on every GetInstance, so polling
 * follows the LUN's progress. The affected-element provider maps a job to the new storage volume,
 * to the pool holding it, or to both.
 */
using log4net;
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Jalbedor.Cim;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Zenratec.Jalbedor.JobControl
{
    public class CreateElementFromStoragePoolJob : ConcreteJob
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(CreateElementFromStoragePoolJob));

        public CreateElementFromStoragePoolJob(NasInfo nas, uint lunIndex)
        {
            ClassName = "ZENRATEC_ConcreteJob";
            // The index is formatted in decimal, which matches the \d+ group that ParseInstanceID
            // expects.
            InstanceID = string.Format("ZENRATEC:JobControl.CreateElementFromStoragePoolJob:{0}:{1}", nas.SerialNumber, lunIndex);
            ErrorCode = 0;

            try
            {
                LunInfo lunInfo = LorvitoClients.Get(nas).GetLunInfo(lunIndex);
                // Ready completes the job, and Processing reports scaled creation progress. Any
                // other status becomes an Exception with the fixed code 4353.
                switch (lunInfo.Status)
                {
                    case LunStatus.Types.Value.Ready:
                        JobState = JobStateValue.Completed;
                        PercentComplete = 100;
                        OperationalStatus = new List<ushort>() { OperationalStatusValue.OK, OperationalStatusValue.Completed };
                        StatusDescriptions = new List<string>() { "OK", "Completed" };
                        break;
                    case LunStatus.Types.Value.Processing:
                        JobState = JobStateValue.Running;
                        // CreationProgress is scaled by 100, so 0.42 gives 42. A full 1.0 is shown
                        // as 99, so a LUN still marked Processing never reports 100 before it
                        // reaches Ready.
                        PercentComplete = ((100 * lunInfo.CreationProgress) == 100) ? (ushort)99 : (ushort)(100 * lunInfo.CreationProgress);
                        OperationalStatus = new List<ushort>() { OperationalStatusValue.OK, OperationalStatusValue.InService };
                        StatusDescriptions = new List<string>() { "OK", "In Service" };
                        break;
                    default:
                        LOG.Error("LUN status: " + lunInfo.Status.ToString());
                        ErrorCode = 4353;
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
                // The upper 16 bits of the client status become ErrorCode, and the whole value is
                // shown as eight hex digits: 0x00030007 gives 3 and "(0x00030007)". A negative
                // status also keeps its upper half, because the cast to ushort drops the
                // sign-extended bits.
                int status = (int)ex.ErrorCode;
                ErrorCode = (ushort)(status >> 16);
                ErrorDescription = string.Format("Failed to create a LUN. (0x{0})", status.ToString("X8"));
                JobState = JobStateValue.Exception;
                PercentComplete = 100;
                OperationalStatus = new List<ushort>() { OperationalStatusValue.Error, (ushort)ErrorCode };
                StatusDescriptions = new List<string>() { "Error", ErrorDescription };
            }
        }

        public static bool Is(CimObjectPath objectPath)
        {
            if (!objectPath.ClassName.Equals("ZENRATEC_ConcreteJob"))
                return false;

            string instanceID = (string)objectPath["InstanceID"];

            // Matching the prefix separates this job from the other job kinds that share the
            // ZENRATEC_ConcreteJob class name.
            return instanceID.StartsWith("ZENRATEC:JobControl.CreateElementFromStoragePoolJob:");
        }

        public static void ParseInstanceID(in CimObjectPath objectPath, out string serialNumber, out uint lunIndex)
        {
            string instanceID = (string)objectPath["InstanceID"];

            Match match = Regex.Match(
                instanceID, @"ZENRATEC:JobControl\.CreateElementFromStoragePoolJob:(.+):(\d+)");

            if (match.Success == false)
                throw new ProviderException("Malformed InstanceID: " + instanceID);             
            
            serialNumber = match.Groups[1].Value;
            // A digit run beyond the uint range makes uint.Parse throw OverflowException, not
            // ProviderException.
            lunIndex     = uint.Parse(match.Groups[2].Value);
        }
    }

    public class CreateElementFromStoragePoolJobProvider : CimProvider
    {
        public override CimInstance GetInstance(CimObjectPath instancePath)
        {
            string serialNumber;
            uint lunIndex;

            CreateElementFromStoragePoolJob.ParseInstanceID(instancePath, out serialNumber, out lunIndex);

            NasInfo nas = NasUtil.GetNasInfo(serialNumber);
            // Each call builds a new job, so the LUN is queried again every time.
            return new CreateElementFromStoragePoolJob(nas, lunIndex).GetInstance();
        }     
    }

    public class CreateElementFromStoragePoolAffectedJobElementProvider : CimProvider
    {
        public override IList<CimInstance> Associators(
            CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole)
        {
            IList<CimInstance> list = new List<CimInstance>();

            if (CreateElementFromStoragePoolJob.Is(instancePath))
            {
                string serialNumber;
                uint lunIndex;

                CreateElementFromStoragePoolJob.ParseInstanceID(instancePath, out serialNumber, out lunIndex);

                NasInfo nas = NasUtil.GetNasInfo(serialNumber);
                LorvitoClient client = LorvitoClients.Get(nas);

                // The two result-class checks run independently. A result class assignable to both
                // types yields the volume and then the pool, and each branch fetches the LUN
                // itself.
                if (CimSchemaUtil.IsAssignable(resultClass, typeof(BlockServices.StorageVolume)))
                {
                    LunInfo lunInfo = client.GetLunInfo(lunIndex);
                    list.Add(new BlockServices.StorageVolume(nas, lunInfo).GetInstance());
                }

                if (CimSchemaUtil.IsAssignable(resultClass, typeof(BlockServices.ConcreteStoragePool)))
                {
                    LunInfo lunInfo = client.GetLunInfo(lunIndex);
                    // The pool is found through the LUN's LocatedPoolId, so this branch takes two
                    // Lorvito calls.
                    PoolInfo poolInfo = client.GetPoolInfo(lunInfo.LocatedPoolId);
                    list.Add(new BlockServices.ConcreteStoragePool(nas, poolInfo).GetInstance());
                }
            }

            return list;
        }
    }
}
