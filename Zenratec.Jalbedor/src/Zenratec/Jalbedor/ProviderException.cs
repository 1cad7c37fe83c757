/*
 * Carries a CIM status code along with the message of a failed provider operation; the
 * message-only constructor sets it to Failed.
 */
using System;

namespace Zenratec.Jalbedor
{
    ///<summary>Represent failure of provider operations.</summary>
    public class ProviderException : Exception
    {
        public int Status { get; private set; }

        public ProviderException(String message) : base(message)
        {
            Status = CimStatus.Failed;
        }

        public ProviderException(String message, int status) : base(message)
        {
            Status = status;
        }
    }

    public class ProviderNotImplementedException : ProviderException
    {
        /// <summary>
        /// The message joins the provider name and method with a dot, and the status is
        /// NotSupported; CimProvider's default methods throw this.
        /// </summary>
        public ProviderNotImplementedException(String name, String method)
            : base(String.Format("{0}.{1} is not implemented.", name, method), CimStatus.NotSupported)
        { }
    }
}
