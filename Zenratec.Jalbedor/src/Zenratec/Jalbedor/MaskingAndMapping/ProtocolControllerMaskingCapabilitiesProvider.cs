/*
 * Enumerates masking capabilities, one instance per NAS in NasUtil.GetNasInfoList; with no NAS the
 * list is empty.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor.MaskingAndMapping
{
  public class ProtocolControllerMaskingCapabilitiesProvider : CimProvider
  {
    public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
    {
      var list = new List<CimInstance>();
      foreach (var nas in NasUtil.GetNasInfoList()) {
        list.Add(new ProtocolControllerMaskingCapabilities(nas).GetInstance());
      }
      return list;
    }
  }
}
