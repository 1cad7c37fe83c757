// Stand-in for the CIM server that hosts the provider: it loads one ZENRATEC_* router from
// Zenratec.Jalbedor.dll by name, calls one operation with a JSON request and prints the JSON reply.
using System;
using System.IO;
using System.Reflection;

namespace CimHost
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: CimHost <ZENRATEC_Class> <Operation> <json | @file>");
                return 2;
            }
            var assembly = Assembly.Load("Zenratec.Jalbedor");
            var router = Activator.CreateInstance(assembly.GetType("Zenratec.Jalbedor." + args[0], true));
            var request = args[2].StartsWith("@") ? File.ReadAllText(args[2].Substring(1)) : args[2];
            try
            {
                Console.WriteLine(router.GetType().GetMethod(args[1]).Invoke(router, new object[] { request }));
                return 0;
            }
            catch (TargetInvocationException e)
            {
                var error = e.InnerException;
                var status = error.GetType().GetProperty("Status")?.GetValue(error) ?? 1;
                Console.Error.WriteLine($"{error.GetType().Name}: {error.Message} (CIM status {status})");
                return 1;
            }
        }
    }
}
