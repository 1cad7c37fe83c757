/*
 * Base class for a handler tied to one method name. Subclasses implement Invoke, which reads the
 * input parameters, fills the output and returns an int result.
 */
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public abstract class InvokeMethodHandler
    {
        public string MethodName { get; private set; }

        public InvokeMethodHandler(string methodName)
        {
            MethodName = methodName;
        }

        public abstract int Invoke(CimObjectPath objectPath,
            IDictionary<string, CimData> input, IDictionary<string, CimData> output);
    }
}
