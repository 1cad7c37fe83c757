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
            // The NAS unit encoded in the volume path is ignored; the LUN is deleted on this
            // handler's NAS.
            StorageVolume.ParseDeviceID(in volumePath, out _, out uint lunId);
            
            // invoke LORVITO to delete the logical unit
            var client = LorvitoClients.Get(nas);
            client.DeleteLun(lunId);

            // prepare output data
            output["Job"] = (CimData)new ReturnToStoragePoolJob(nas, lunId).GetObjectPath();

            return 4096; // Method Parameters Checked - Job Started
        }
    }
}
