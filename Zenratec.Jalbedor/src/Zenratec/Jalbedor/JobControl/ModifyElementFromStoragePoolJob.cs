/*
 * Reports a LUN-modification job as a ZENRATEC_ConcreteJob instance, shaped like the LUN-creation
 * job. Its state is recomputed from the LUN's status whenever the job is built. The InstanceID
 * carries the NAS serial number and decimal LUN index behind a prefix of its own. Is and
 * ParseInstanceID let the provider turn an object path back into a NAS and LUN index and rebuild
 * the job on each GetInstance. While the LUN is Processing, progress comes from its
 * CreationProgress field, and an unexpected status maps to the fixed error code 4360.
 */
using log4net;
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Jalbedor.Cim;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Zenratec.Jalbedor.JobControl
{
    public class ModifyElementFromStoragePoolJob : ConcreteJob
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(ModifyElementFromStoragePoolJob));

        public ModifyElementFromStoragePoolJob(NasInfo nas, uint lunIndex)
        {
            ClassName = "ZENRATEC_ConcreteJob";
            // This uses the same colon-separated layout that ParseInstanceID's pattern splits, so
            // changing only one side breaks parsing.
            InstanceID = string.Format("ZENRATEC:JobControl.ModifyElementFromStoragePoolJob:{0}:{1}", nas.SerialNumber, lunIndex);
            ErrorCode = 0;

            try
            {
                LunInfo lunInfo = LorvitoClients.Get(nas).GetLunInfo(lunIndex);
                // Ready completes the job and Processing keeps it Running; any other status falls
                // to default.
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
                        // Unlike the create job, a progress of 1.0 is reported as 100 here, not 99.
                        // A value above about 655 would wrap when cast to ushort.
                        PercentComplete = (ushort)(100 * lunInfo.CreationProgress);
                        OperationalStatus = new List<ushort>() { OperationalStatusValue.OK, OperationalStatusValue.InService };
                        StatusDescriptions = new List<string>() { "OK", "In Service" };
                        break;
                    default:
                        LOG.Error("LUN status: " + lunInfo.Status.ToString());
                        ErrorCode = 4360;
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
                int status = (int)ex.ErrorCode;
                // The upper 16 bits of the client status become ErrorCode, so 0x00030007 gives 3.
                // The description names the LUN index and shows the full status in hex.
                ErrorCode = (ushort)(status >> 16);
                ErrorDescription = string.Format("Failed to modify the LUN({0}). (0x{1})", lunIndex, status.ToString("X8"));
                JobState = JobStateValue.Exception;
                PercentComplete = 100;
                // The second entry repeats that upper-half code in place of a standard status
                // value.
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
            return instanceID.StartsWith("ZENRATEC:JobControl.ModifyElementFromStoragePoolJob:");
        }

        public static void ParseInstanceID(in CimObjectPath objectPath, out string serialNumber, out uint lunIndex)
        {
            string instanceID = (string)objectPath["InstanceID"];

            Match match = Regex.Match(
                instanceID, @"ZENRATEC:JobControl\.ModifyElementFromStoragePoolJob:(.+):(\d+)");

            if (match.Success == false)
                throw new ProviderException("Malformed InstanceID: " + instanceID);

            serialNumber = match.Groups[1].Value;
            // A value beyond the uint range makes uint.Parse throw OverflowException.
            lunIndex = uint.Parse(match.Groups[2].Value);
        }
    }

    public class ModifyElementFromStoragePoolJobProvider : CimProvider
    {
        public override CimInstance GetInstance(CimObjectPath instancePath)
        {
            string serialNumber;
            uint lunIndex;

            ModifyElementFromStoragePoolJob.ParseInstanceID(instancePath, out serialNumber, out lunIndex);

            NasInfo nas = NasUtil.GetNasInfo(serialNumber);
            return new ModifyElementFromStoragePoolJob(nas, lunIndex).GetInstance();
        }
    }
}
