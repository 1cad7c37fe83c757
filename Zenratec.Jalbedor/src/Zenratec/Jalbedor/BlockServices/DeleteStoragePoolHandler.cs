using Zenratec.Jalbedor.Cim;
using Zenratec.Jalbedor.JobControl;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.BlockServices
{
    // SupportsDeletingStoragePools
    internal class DeleteStoragePoolHandler : InvokeMethodHandler
    {
        private NasInfo nas;

        public DeleteStoragePoolHandler(NasInfo nas) : base("DeleteStoragePool")
        {
            this.nas = nas;
        }

        public override int Invoke(CimObjectPath objectPath, IDictionary<string, CimData> input, IDictionary<string, CimData> output)
        {
            // locate the Pool object under the context of LORVITO
            CimObjectPath poolPath = (CimObjectPath)input["Pool"];
            // The pool is deleted on the NAS unit that the pool path names.
            ConcreteStoragePool.ParseInstanceID(in poolPath, out string serialNumber, out string poolId);
            NasInfo nas = NasUtil.GetNasInfo(serialNumber);

            // invoke LORVITO to delete the pool
            var client = LorvitoClients.Get(nas);
            // The delete is sent before the job path is built, so a failed call throws and returns
            // no job.
            client.DeletePool(poolId);

            // prepare output data
            output["Job"] = new DeleteStoragePoolJob(nas, poolId).GetObjectPath();

            return 4096; // Method Parameters Checked - Job Started
        }
    }
}
