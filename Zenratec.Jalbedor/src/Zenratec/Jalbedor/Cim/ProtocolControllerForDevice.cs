/*
 * Adds no members; ProtocolControllerForUnit extends it with the concrete endpoints.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class ProtocolControllerForDevice: AbstractProtocolControllerForDevice
    {
    }
}
