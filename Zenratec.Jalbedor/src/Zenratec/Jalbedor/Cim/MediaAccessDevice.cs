/*
 * Adds no members; its path and instance come straight from LogicalDevice.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class MediaAccessDevice: LogicalDevice
    {
    }
}
