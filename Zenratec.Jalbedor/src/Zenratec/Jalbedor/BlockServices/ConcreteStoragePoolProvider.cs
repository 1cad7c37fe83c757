/*
 * Serves the concrete pool class. Enumeration lists each pool of each NAS, and GetInstance decodes
 * the InstanceID and refetches one pool. InvokeMethod answers GetSupportedSizeRange by combining
 * three client calls into a maximum, a minimum and a divisor for new volume sizes. The three calls
 * fetch the pool record, the pool's LUN metadata reserve ratio and the storage limits.
 */
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Jalbedor.Cim;

using System;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.BlockServices
{
    public class ConcreteStoragePoolProvider : CimProvider
    {
        // EnumInstances
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var instances = new List<CimInstance>();

            foreach (var nas in NasUtil.GetNasInfoList())
            {
                foreach (PoolInfo pool in LorvitoClients.Get(nas).GetPoolList())
                {
                    instances.Add(new ConcreteStoragePool(nas, pool).GetInstance());
                }
            }

            return instances;
        }

        // GetInstance
        public override CimInstance GetInstance(CimObjectPath instancePath)
        {
            ConcreteStoragePool.ParseInstanceID(in instancePath, out string serialNumber, out string poolId);

            var nas = NasUtil.GetNasInfo(serialNumber);

            var pool = LorvitoClients.Get(nas).GetPoolInfo(poolId);

            // Uses the full PoolInfo constructor so sizes and status are filled, unlike the
            // key-only pool objects the association providers build.
            return new ConcreteStoragePool(nas, pool).GetInstance();
        }

        // InvokeMethod
        public override int InvokeMethod(CimObjectPath objectPath, string method,
            IDictionary<string, CimData> input, IDictionary<string, CimData> output)
        {
            // GetSupportedSizeRange
            if (!method.Equals("GetSupportedSizeRange"))
            {
                return 1; // Not Supported
            }

            ConcreteStoragePool.ParseInstanceID(in objectPath, out string serialNumber, out string poolId);

            // One client serves all three queries below for the same NAS.
            var client = LorvitoClients.Get(NasUtil.GetNasInfo(serialNumber));

            // Fetch the PoolInfo.
            var pool = client.GetPoolInfo(poolId);

            // Fetch the MetaReservedRatio.
            var metaReservedRatio = client.GetLunMetaReservedRatio(pool.Id);

            // Calculate the volume size limit.
            var limit = client.GetStorageLimitation();

            // 1024*1024*1024 is 1,073,741,824, which fits in int, so the int product is already
            // correct before the cast to ulong.
            const ulong GiB = (ulong)(1024 * 1024 * 1024);

            var maxVolumeSize = limit.VolumeMaxSize;
            var minVolumeSize = limit.VolumeMinSize;
            
            // The divisor equals GiB, so the reported sizes step in whole GiB.
            var maxDivisor = (ulong)Math.Pow(1024, 3);
            // This is the free space left after reserving the metadata share, truncated to ulong;
            // for example, 10 GiB free with ratio 0.05 gives 10,200,547,328.
            var maxPoolSize = (ulong)(pool.FreeSize * (1 - metaReservedRatio));
            // Integer division rounds down to a whole GiB, so 10,200,547,328 becomes 9 × GiB =
            // 9,663,676,416, and anything under 1 GiB becomes 0.
            maxPoolSize = (maxPoolSize / GiB) * GiB;

            // The maximum is the smaller of the limit's VolumeMaxSize and the rounded pool space;
            // the minimum comes straight from the limits.
            output["MaximumVolumeSize"] = Math.Min(maxVolumeSize, maxPoolSize);
            output["MinimumVolumeSize"] = minVolumeSize;
            output["VolumeSizeDivisor"] = maxDivisor;

            return 0; // Completed
        }
    }
}
