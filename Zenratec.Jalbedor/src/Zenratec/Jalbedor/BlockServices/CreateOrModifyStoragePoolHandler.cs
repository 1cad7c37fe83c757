/*
 * Serves CreateOrModifyStoragePool by turning the InExtents object paths into disk identifiers,
 * asking LORVITO to build a pool from them on this handler's NAS unit, and returning references
 * keyed by the job ID that LORVITO hands back.
 */
using Zenratec.Jalbedor.Cim;
using Zenratec.Jalbedor.JobControl;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Zenratec.Jalbedor.BlockServices
{
    // SupportsCreatingStoragePools
    internal class CreateOrModifyStoragePoolHandler : InvokeMethodHandler
    {
        private NasInfo nas;

        public CreateOrModifyStoragePoolHandler(NasInfo nas) : base("CreateOrModifyStoragePool") 
        {
            this.nas = nas;
        }

        public override int Invoke(CimObjectPath objectPath, IDictionary<string, CimData> input, IDictionary<string, CimData> output)
        {
            // prepare input data
            string poolName = (string)input["ElementName"];
            var disks = GetDiskNumbers((List<string>)input["InExtents"]);
            
            // invoke LORVITO to create the pool
            var client = LorvitoClients.Get(nas);
            // The same job ID feeds both the Job reference and the Pool reference below.
            string jobId = client.CreatePool(poolName, disks);

            // prepare output data
            output["Job"] = new CreateStoragePoolJob(nas, jobId).GetObjectPath();

            // the reference to the pool being created            
            output["Pool"] = new ConcreteStoragePool(nas, jobId).GetObjectPath();

            return 4096; // Method Parameters Checked - Job Started
        }

        private List<string> GetDiskNumbers(List<string> inExtents)
        {
            var retval = new List<string>();
            foreach (var extent in inExtents)
            {
                // Group 1 takes four lowercase hex digits, an optional colon and four more, found
                // after StorageExtent with at least one character on each side. For example,
                // aStorageExtent00a1:0002b yields 00a1:0002. Uppercase hex does not match, and one
                // bad extent stops the request before LORVITO is called.
                Match match = Regex.Match(extent, @".+StorageExtent([0-9a-f]{4}:?[0-9a-f]{4}).+");
                if (!match.Success)
                {
                    throw new ProviderException("Malformed InExtent: " + extent);
                }

                retval.Add(match.Groups[1].Value);
            }

            return retval;
        }
    }
}
