/*
 * Routes the ExposePaths method by the protocol controllers in the input. An empty list asks the
 * iSCSI delegate to create a controller. A single FC or iSCSI controller is handed to that
 * transport's delegate to modify. Delegate declares the two entry points and holds the NAS a
 * delegate works on.
 */
using System.Collections.Generic;
using log4net;

namespace Zenratec.Jalbedor.MaskingAndMapping
{
  internal class ExposePathsHandler : InvokeMethodHandler
  {
    private static readonly ILog LOG = LogManager.GetLogger(typeof(ExposePathsHandler));

    internal abstract class Delegate
    {
      protected NasInfo nas;

      public abstract int CreateSpc(IDictionary<string, CimData> input, IDictionary<string, CimData> output);

      public abstract int ModifySpc(IDictionary<string, CimData> input, IDictionary<string, CimData> output);

      public Delegate(NasInfo nas)
      {
        this.nas = nas;
      }
    }

    private NasInfo nas;

    public ExposePathsHandler(NasInfo nas) : base("ExposePaths")
    {
      this.nas = nas;
    }

    public override int Invoke(CimObjectPath objectPath, IDictionary<string, CimData> input,
      IDictionary<string, CimData> output)
    {
      var controllers = (List<CimObjectPath>)input["ProtocolControllers"];
      // Zero controllers always means creation through the iSCSI delegate, never FC. Two or more
      // are rejected as an invalid parameter.
      if (controllers.Count == 0) {
        return new iSCSI.ExposePathsHandlerDelegate(nas).CreateSpc(input, output);
      } else if (controllers.Count != 1) {
        throw new ProviderException("'ProtocolControllers' should contain exactly one element.", CimStatus.InvalidParameter);
      }
      var spc = controllers[0];

      if (FC.SCSIProtocolController.Is(spc)) {
        return new FC.ExposePathsHandlerDelegate(nas).ModifySpc(input, output);
      } else if (iSCSI.SCSIProtocolController.Is(spc)) {
        return new iSCSI.ExposePathsHandlerDelegate(nas).ModifySpc(input, output);
      }
      // A controller of neither known type logs a warning and returns 1, with no delegate called.
      LOG.Warn("Unknwon SCSIProtocolController type.");
      return 1;
    }
  }
}
