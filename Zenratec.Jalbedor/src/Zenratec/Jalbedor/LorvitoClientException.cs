/*
 * Wraps a failed Lorvito status as an exception whose message is the status text and whose
 * ErrorCode keeps the StatusCode for callers to branch on.
 */
using System;
using StatusCode = Zenratec.Lorvito.Plugin.Proto.StatusCode;
using LorvitoStatus = Zenratec.Lorvito.Plugin.Proto.Status;

namespace Zenratec.Jalbedor
{
    public class LorvitoClientException : Exception
    {
        public StatusCode ErrorCode { get; private set; }

        internal LorvitoClientException(LorvitoStatus status) : base(status.Message)
        {
            ErrorCode = status.Code;
        }
    }
}
