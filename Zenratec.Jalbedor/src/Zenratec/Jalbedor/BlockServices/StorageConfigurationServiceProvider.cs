/*
 * Serves the block-services configuration service, one per NAS unit, and dispatches its extrinsic
 * methods. InvokeMethod resolves the NAS unit from the service Name, then hands the call to the
 * handler whose method name matches.
 */
using Zenratec.Jalbedor.Cim;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.BlockServices
{
    public class StorageConfigurationServiceProvider : CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            var list = new List<CimInstance>();
            foreach (var nas in NasUtil.GetNasInfoList())
            {
                list.Add(new StorageConfigurationService(nas).GetInstance());
            }

            return list;
        }

        public override CimInstance GetInstance(CimObjectPath instancePath)
        { 
            StorageConfigurationService.ParseName(in instancePath, out string nasSerial);
            return new StorageConfigurationService(NasUtil.GetNasInfo(nasSerial)).GetInstance();
        }   

        public override int InvokeMethod(CimObjectPath objectPath, string method, IDictionary<string, CimData> input, IDictionary<string, CimData> output)
        {
            // parse the name to locate the NAS unit that this method shall be applied to
            StorageConfigurationService.ParseName(in objectPath, out string nasSerial);
            NasInfo nas = NasUtil.GetNasInfo(nasSerial);
                        
            // Handlers are built fresh on each call. Only the pool-creation handler acts on this
            // NAS unit; the others take the unit from the serial number in the pool or volume path
            // they receive.
            var handlerList = new List<InvokeMethodHandler>();
            handlerList.Add(new CreateOrModifyStoragePoolHandler(nas));
            handlerList.Add(new DeleteStoragePoolHandler(nas));
            handlerList.Add(new CreateOrModifyElementFromStoragePoolHandler(nas));
            handlerList.Add(new ReturnToStoragePoolHandler(nas));
                        
            foreach (var handler in handlerList)
            {
                // The match is exact and case-sensitive, the first match wins, and the handler's
                // return code and outputs go straight back to the caller.
                if (handler.MethodName.Equals(method))
                {
                    return handler.Invoke(objectPath, input, output);                  
                }
            }
            
            return 1; // Not Supported
        }
    }
}
