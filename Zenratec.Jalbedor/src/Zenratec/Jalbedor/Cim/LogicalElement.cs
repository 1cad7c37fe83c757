/*
 * Adds nothing to ManagedSystemElement; Job derives from it directly.
 */
namespace Zenratec.Jalbedor.Cim
{
    public class LogicalElement: ManagedSystemElement
    {
    }
}
