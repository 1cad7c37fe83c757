/*
 * Routes the HidePaths method to the FC or iSCSI delegate, chosen by the type of the one protocol
 * controller named in the input. Delegate holds the NAS and declares the single Invoke entry
 * point.
 */
using System.Collections.Generic;
using log4net;

namespace Zenratec.Jalbedor.MaskingAndMapping
{
  internal class HidePathsHandler : InvokeMethodHandler
  {
    private static readonly ILog LOG = LogManager.GetLogger(typeof(HidePathsHandler));

    internal abstract class Delegate
    {
      protected NasInfo nas;

      public abstract int Invoke(IDictionary<string, CimData> input, IDictionary<string, CimData> output);

      public Delegate(NasInfo nas)
      {
        this.nas = nas;
      }
    }

    private NasInfo nas;

    public HidePathsHandler(NasInfo nas) : base("HidePaths")
    {
      this.nas = nas;
    }

    public override int Invoke(CimObjectPath objectPath, IDictionary<string, CimData> input,
      IDictionary<string, CimData> output)
    {
      var controllers = (List<CimObjectPath>)input["ProtocolControllers"];
      // Unlike ExposePaths, an empty list does not lead to creation here. Anything but exactly one
      // element throws InvalidParameter.
      if (controllers.Count != 1) {
        throw new ProviderException("'ProtocolControllers' should contain exactly one element.", CimStatus.InvalidParameter);
      }
      var spc = controllers[0];

      if (FC.SCSIProtocolController.Is(spc)) {
        return new FC.HidePathsHandlerDelegate(nas).Invoke(input, output);
      } else if (iSCSI.SCSIProtocolController.Is(spc)) {
        return new iSCSI.HidePathsHandlerDelegate(nas).Invoke(input, output);
      }
      LOG.Warn("Unknwon SCSIProtocolController type.");
      return 1;
    }
  }
}
