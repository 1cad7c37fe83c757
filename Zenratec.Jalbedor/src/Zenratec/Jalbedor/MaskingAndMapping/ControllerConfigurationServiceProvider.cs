/*
 * Serves the controller configuration service over CIM. Enumeration yields one instance per NAS,
 * and method calls are routed by name to the ExposePaths or HidePaths handler for the NAS named in
 * the target path.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor.MaskingAndMapping
{
  public class ControllerConfigurationServiceProvider : CimProvider
  {
    public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
    {
      var list = new List<CimInstance>();
      foreach (var nas in NasUtil.GetNasInfoList()) {
        list.Add(new ControllerConfigurationService(nas).GetInstance());
      }
      return list;
    }

    public override int InvokeMethod(CimObjectPath objectPath, string method, IDictionary<string, CimData> input,
      IDictionary<string, CimData> output)
    {
      // The serial is parsed before the method name is checked, so a malformed Name throws even
      // for a method no handler serves. A name that matches no handler returns 1.
      ControllerConfigurationService.ParseName(objectPath, out var serialNumber);
      var nas = NasUtil.GetNasInfo(serialNumber);

      var handlers = new List<InvokeMethodHandler> {
        new ExposePathsHandler(nas),
        new HidePathsHandler(nas)
      };

      foreach (var h in handlers) {
        if (h.MethodName.Equals(method)) return h.Invoke(objectPath, input, output);
      }
      return 1;
    }
  }
}
