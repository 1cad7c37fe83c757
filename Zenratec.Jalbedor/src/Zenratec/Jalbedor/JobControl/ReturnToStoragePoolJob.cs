/*
 * Reports a LUN-deletion job as a ZENRATEC_ConcreteJob whose state depends on whether the LUN can
 * still be fetched. A successful lookup is shown as Running at a fixed 90 percent. The client's
 * ErrorLunNotExist code marks the job Completed, and any other client error becomes an Exception
 * state. The InstanceID packs the serial number and the decimal LUN index, which Is and
 * ParseInstanceID recognise and recover so the provider can rebuild the job on each GetInstance.
 */
using log4net;
using Zenratec.Jalbedor.Cim;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Zenratec.Jalbedor.JobControl
{
    public class ReturnToStoragePoolJob : ConcreteJob
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(ReturnToStoragePoolJob));

        public ReturnToStoragePoolJob(NasInfo nas, uint lunIndex)
        {
            ClassName = "ZENRATEC_ConcreteJob";
            InstanceID = string.Format("ZENRATEC:JobControl.ReturnToStoragePoolJob:{0}:{1}", nas.SerialNumber, lunIndex);
            ErrorCode = 0;

            try
            {
                // Only whether this call throws matters; the LUN details are not read.
                var lunInfo = LorvitoClients.Get(nas).GetLunInfo(lunIndex);
                {
                    JobState = JobStateValue.Running;
                    PercentComplete = 90;
                    OperationalStatus = new List<ushort>() { OperationalStatusValue.OK, OperationalStatusValue.InService };
                    StatusDescriptions = new List<string>() { "OK", "In Service" };
                }
            }
            catch (LorvitoClientException ex)
            {
                // Not-found is detected from the client's error code here, not from a
                // ProviderException as in the pool-deletion job.
                if (ex.ErrorCode == Zenratec.Lorvito.Plugin.Proto.StatusCode.ErrorLunNotExist)
                {
                    JobState = JobStateValue.Completed;
                    PercentComplete = 100;
                    OperationalStatus = new List<ushort>() { OperationalStatusValue.OK, OperationalStatusValue.Completed };
                    StatusDescriptions = new List<string>() { "OK", "Completed" };
                }
                else
                {
                    LOG.Error(ex);
                    int status = (int)ex.ErrorCode;
                    // The upper 16 bits of the status become ErrorCode, so 0x00030007 gives 3.
                    ErrorCode = (ushort)(status >> 16);
                    ErrorDescription = string.Format("Failed to delete the LUN({0}). (0x{1})", lunIndex, status.ToString("X8"));
                    JobState = JobStateValue.Exception;
                    PercentComplete = 100;
                    OperationalStatus = new List<ushort>() { OperationalStatusValue.Error, (ushort)ErrorCode };
                    StatusDescriptions = new List<string>() { "Error", ErrorDescription };
                }
            }
        }

        public static bool Is(CimObjectPath objectPath)
        {
            if (!objectPath.ClassName.Equals("ZENRATEC_ConcreteJob"))
                return false;

            string instanceID = (string)objectPath["InstanceID"];

            return instanceID.StartsWith("ZENRATEC:JobControl.ReturnToStoragePoolJob:");
        }

        public static void ParseInstanceID(in CimObjectPath objectPath, out string serialNumber, out uint lunIndex)
        {
            string instanceID = (string)objectPath["InstanceID"];

            Match match = Regex.Match(
                instanceID, @"ZENRATEC:JobControl\.ReturnToStoragePoolJob:(.+):(\d+)");

            if (match.Success == false)
                throw new ProviderException("Malformed InstanceID: " + instanceID);

            serialNumber = match.Groups[1].Value;
            lunIndex = uint.Parse(match.Groups[2].Value);
        }
    }

    public class ReturnToStoragePoolJobProvider : CimProvider
    {
        public override CimInstance GetInstance(CimObjectPath instancePath)
        {
            string serialNumber;
            uint lunIndex;

            ReturnToStoragePoolJob.ParseInstanceID(instancePath, out serialNumber, out lunIndex);

            NasInfo nas = NasUtil.GetNasInfo(serialNumber);
            return new ReturnToStoragePoolJob(nas, lunIndex).GetInstance();
        }
    }
}
