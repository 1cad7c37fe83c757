using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    /// <summary>Base class of JALBEDOR CIM providers.</summary>
    public abstract class CimProvider
    {
        public string Name { get; }

        /// <summary>
        /// Name defaults to the concrete class name and appears in not-implemented messages.
        /// </summary>
        protected CimProvider()
        {
            Name = GetType().Name;
        }

        /// <summary>Enumerate all CIM object instances of the specified class.</summary>
        public virtual IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            // Every operation throws a NotSupported failure until a subclass overrides it, so a
            // provider only implements the operations it serves.
            throw new ProviderNotImplementedException(Name, "EnumInstances");
        }

        /// <summary>Enumerate all CIM object instance names of the specified class.</summary>
        public virtual IList<CimObjectPath> EnumInstanceNames(CimObjectPath classPath)
        {
            throw new ProviderNotImplementedException(Name, "EnumInstanceNames");
        }

        /// <summary>Get a CIM object instance.</summary>
        public virtual CimInstance GetInstance(CimObjectPath instancePath)
        {
            throw new ProviderNotImplementedException(Name, "GetInstance");
        }

        /// <summary>Enumerate a CIM object's related CIM object instances. If the role is not <c>null</c>,
        /// only the associations reference the instance with specified role will be returned.</summary>
        /// <param name="instancePath">The object which related instances to be retrieved.</param>
        /// <param name="associationClass">Filter result by the association class. <c>null</c> means no filter.</param>
        /// <param name="resultClass">Filter result by the result class. <c>null</c> means no filter.</param>
        /// <param name="role">Filter result by the role of the endpoint. <c>null</c> means no filter.</param>
        /// <param name="resultRole">Filter result by the role of other the endpoint. <c>null</c> means no filter.</param>
        public virtual IList<CimInstance> Associators(
            CimObjectPath instancePath,
            string associationClass,
            string resultClass,
            string role,
            string resultRole
        )
        {
            throw new ProviderNotImplementedException(Name, "Associators");
        }

        /// <summary>Enumerate association instances that reference a CIM object.</summary>
        /// <param name="instancePath">The object which association instances to be retrieved.</param>
        /// <param name="resultClass">Filter result by the class of the target object. <c>null</c> means
        /// no filter.</param>
        /// <param name="role">Filter result by the role of the target object in the association. <c>null</c> means
        /// no filter.</param>
        public virtual IList<CimInstance> References(
            CimObjectPath instancePath, string resultClass, string role
        )
        {
            throw new ProviderNotImplementedException(Name, "References");
        }

        /// <summary>Invoke a method and returns the resulting status code.</summary>
        public virtual int InvokeMethod(
            CimObjectPath objectPath,
            string method,
            IDictionary<string, CimData> input,
            IDictionary<string, CimData> output
        )
        {
            // Subclasses fill output with the method's out parameters and return the method's own
            // status code.
            throw new ProviderNotImplementedException(Name, "InvokeMethod");
        }
    }
}
