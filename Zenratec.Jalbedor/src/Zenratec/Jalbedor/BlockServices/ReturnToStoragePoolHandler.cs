using Zenratec.Jalbedor.Cim;
using Zenratec.Jalbedor.JobControl;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.BlockServices
{
    // SupportsReturningElementsToStoragePools
    internal class ReturnToStoragePoolHandler : InvokeMethodHandler
    {
        private NasInfo nas;

        public ReturnToStoragePoolHandler(NasInfo nas) : base("ReturnToStoragePool")
        {
            this.nas = nas;
        }

        public override int Invoke(CimObjectPath objectPath, IDictionary<string, CimData> input, IDictionary<string, CimData> output)
        {
            // parse the logical unit device ID
            CimObjectPath volumePath = (CimObjectPath)input["TheElement"];
            // The LUN is deleted on the NAS unit that the volume path names.
            StorageVolume.ParseDeviceID(in volumePath, out string serialNumber, out uint lunId);
            NasInfo nas = NasUtil.GetNasInfo(serialNumber);
            
            // invoke LORVITO to delete the logical unit
            var client = LorvitoClients.Get(nas);
            client.DeleteLun(lunId);

            // prepare output data
            output["Job"] = new ReturnToStoragePoolJob(nas, lunId).GetObjectPath();

            return 4096; // Method Parameters Checked - Job Started
        }
    }
}
