/*
 * Associates a NAS's masking capabilities with its StorageSystem, setting the fixed class name and
 * both references.
 */
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor.MaskingAndMapping
{
  public class ElementCapabilities : Cim.ElementCapabilities
  {
    public ElementCapabilities(ProtocolControllerMaskingCapabilities capabilities, StorageSystem managedElement)
    {
      ClassName = "ZENRATEC_ElementCapabilities";
      Capabilities = capabilities;
      ManagedElement = managedElement;
    }
  }
}
