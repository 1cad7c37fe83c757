/*
 * Reports a pool-deletion job as a ZENRATEC_ConcreteJob whose state depends on whether the pool
 * can still be fetched. While GetPoolInfo succeeds, the job is Running at a fixed 90 percent. A
 * ProviderException with NotFound status marks the job Completed, and a Lorvito client failure
 * turns it into an Exception state. The InstanceID packs the serial number and pool id behind a
 * prefix that Is tests and ParseInstanceID splits. The provider rebuilds the job from those two
 * parts on each GetInstance.
 */
using log4net;
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Jalbedor.Cim;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Zenratec.Jalbedor.JobControl
{
    public class DeleteStoragePoolJob : ConcreteJob
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(DeleteStoragePoolJob));

        public DeleteStoragePoolJob(NasInfo nas, string poolId)
        {
            ClassName = "ZENRATEC_ConcreteJob";
            InstanceID = string.Format("ZENRATEC:JobControl.DeleteStoragePoolJob:{0}:{1}", nas.SerialNumber, poolId);
            ErrorCode = 0;

            try
            {
                // Only whether this call succeeds matters; the returned pool details are not
                // inspected.
                PoolInfo poolInfo = LorvitoClients.Get(nas).GetPoolInfo(poolId);

                {
                    JobState = JobStateValue.Running;
                    PercentComplete = 90;
                    OperationalStatus = new List<ushort>() { OperationalStatusValue.OK, OperationalStatusValue.InService };
                    StatusDescriptions = new List<string>() { "OK", "In Service" };
                }
            }
            catch (ProviderException ex)
            {
                // Any ProviderException other than NotFound propagates out of the constructor, and
                // so out of GetInstance.
                if (ex.Status != CimStatus.NotFound)
                    throw ex;

                {
                    JobState = JobStateValue.Completed;
                    PercentComplete = 100;
                    OperationalStatus = new List<ushort>() { OperationalStatusValue.OK, OperationalStatusValue.Completed };
                    StatusDescriptions = new List<string>() { "OK", "Completed" };
                }
            }
            catch (LorvitoClientException ex)
            {
                LOG.Error(ex);
                int status = (int)ex.ErrorCode;
                // As in the other jobs, the upper 16 bits of the client status become ErrorCode,
                // so 0x00030007 gives 3. The description also names the pool id.
                ErrorCode = (ushort)(status >> 16);
                ErrorDescription = string.Format("Failed to delete the pool({0}). (0x{1})", poolId, status.ToString("X8"));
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

            return instanceID.StartsWith("ZENRATEC:JobControl.DeleteStoragePoolJob:");
        }

        public static void ParseInstanceID(in CimObjectPath objectPath, out string serialNumber, out string poolId)
        {
            string instanceID = (string)objectPath["InstanceID"];

            // The captures split at the last colon, so trailing text SN1:P2 yields serial SN1 and
            // pool P2.
            Match match = Regex.Match(
                instanceID, @"ZENRATEC:JobControl\.DeleteStoragePoolJob:(.+):(.+)");

            if (match.Success == false)
                throw new ProviderException("Malformed InstanceID: " + instanceID);

            serialNumber = match.Groups[1].Value;
            poolId = match.Groups[2].Value;
        }
    }

    public class DeleteStoragePoolJobProvider : CimProvider
    {
        public override CimInstance GetInstance(CimObjectPath instancePath)
        {
            string serialNumber;
            string poolId;

            DeleteStoragePoolJob.ParseInstanceID(instancePath, out serialNumber, out poolId);

            NasInfo nas = NasUtil.GetNasInfo(serialNumber);
            return new DeleteStoragePoolJob(nas, poolId).GetInstance();
        }
    }
}
