/*
 * Entry point that hands the service to the Windows service controller.
 */
using System.ServiceProcess;

namespace Zenratec.Lorvito
{
    static class Program
    {
        static void Main()
        {
            ServiceBase.Run(new LorvitoService());
        }
    }
}
