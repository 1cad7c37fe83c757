/*
 * Serves the CreateOrModifyElementFromStoragePool method, creating a logical unit in a pool or
 * resizing an existing one depending on the input. Invoke requires exactly one of InPool and
 * TheElement and routes to CreateLun or ModifyLun. Each of those converts the byte size to whole
 * GiB, resolves the NAS unit from the serial number inside the given path, calls the LORVITO
 * client, and fills output with a job reference and a volume reference.
 */
using System;
using Zenratec.Jalbedor.Cim;
using Zenratec.Jalbedor.JobControl;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.BlockServices
{
    internal class CreateOrModifyElementFromStoragePoolHandler : InvokeMethodHandler
    {
        /// <summary>
        /// Unit of the service this handler was built for; CreateLun and ModifyLun declare a local
        /// of the same name, resolved from the input path instead.
        /// </summary>
        private NasInfo nas;

        public CreateOrModifyElementFromStoragePoolHandler(NasInfo nas) : base("CreateOrModifyElementFromStoragePool") 
        {
            this.nas = nas;
        }

        public override int Invoke(CimObjectPath objectPath, IDictionary<string, CimData> input, IDictionary<string, CimData> output)
        {
            // differentiate whether "InPool" or "TheElement" is provided in input
            if (input.ContainsKey("InPool") && input.ContainsKey("TheElement"))
            {
                throw new ProviderException("'InPool' and 'TheElement' should be mutually exclusive.", CimStatus.InvalidParameter);
            }

            // if "InPool" is provided, invoke LORVITO to create logical unit
            if (input.ContainsKey("InPool"))
            {
                return CreateLun(input, output);
            }

            // if "TheElement" is provided, invoke LORVITO to modify logical unit (currently limited to expanding capacity)
            if (input.ContainsKey("TheElement"))
            {
                return ModifyLun(input, output);
            }

            throw new ProviderException("Either 'InPool' or 'TheElement' must be provided.", CimStatus.InvalidParameter);
        }

        private int CreateLun(IDictionary<string, CimData> input, IDictionary<string, CimData> output)
        {
            // prepare input data
            string                  lunName         = (string)input["ElementName"];
            // Size arrives in bytes: 10737418240 bytes gives 10.0 GiB, while 1610612736 bytes
            // gives 1.5, of which the uint cast below passes only 1.
            double                  capacityGiB     = (ulong)input["Size"] / Math.Pow(1024, 3);
            bool                    isThinProvision = IsThinProvision((ushort)input["ElementType"]);
            CimObjectPath           poolPath        = (CimObjectPath)input["InPool"];
            // The serial number picks the NAS unit, so the LUN is created on the unit that owns
            // the pool.
            ConcreteStoragePool.ParseInstanceID(in poolPath, out string serialNumber, out string poolId);
            NasInfo                 nas             = NasUtil.GetNasInfo(serialNumber);

            // invoke LORVITO to create logical unit in the specified pool
            var                     client          = LorvitoClients.Get(nas);
            // The returned LUN ID is the key for both output references.
            uint	                lunId           = client.CreateLun(lunName, (uint)capacityGiB, isThinProvision, poolId);

            // prepare output data
            output["Job"]                           = new CreateElementFromStoragePoolJob(nas, lunId).GetObjectPath();
            output["TheElement"]                    = new StorageVolume(nas, lunId).GetObjectPath();

            return 4096; // Method Parameters Checked - Job Started
        }

        private int ModifyLun(IDictionary<string, CimData> input, IDictionary<string, CimData> output)
        {
            // prepare input data
            CimObjectPath           volumePath      = (CimObjectPath)input["TheElement"];
            // The volume's DeviceID yields the serial number and LUN ID, and the serial again
            // picks the unit.
            StorageVolume.ParseDeviceID(in volumePath, out string serialNumber, out uint lunId);
            NasInfo                 nas             = NasUtil.GetNasInfo(serialNumber);
            // Size is the new total capacity, converted and truncated to whole GiB as in
            // CreateLun.
            double                  capacityGiB     = (ulong)input["Size"] / Math.Pow(1024, 3);

            // invoke LORVITO to modify the specified logical unit
            var                     client          = LorvitoClients.Get(nas);
            client.EditLunCapacity(lunId, (uint)capacityGiB);

            // prepare output data
            output["Job"]                           = new ModifyElementFromStoragePoolJob(nas, lunId).GetObjectPath();
            output["TheElement"]                    = new StorageVolume(nas, lunId).GetObjectPath();

            return 4096; // Method Parameters Checked - Job Started
        }
                
        /// <summary>
        /// Called before the LORVITO call, so an unlisted element type fails the request with
        /// InvalidParameter before anything is created.
        /// </summary>
        private bool IsThinProvision(ushort elementType)
        {
            switch (elementType)
            {
                case StorageConfigurationCapabilities.SupportedStorageElementTypesValue.StorageVolume:
                    return false;

                case StorageConfigurationCapabilities.SupportedStorageElementTypesValue.ThinlyProvisionedStorageVolume:
                    return true;

                default:
                    throw new ProviderException("Unrecognized ElementType: " + elementType, CimStatus.InvalidParameter);
            }
        }
    }
}
