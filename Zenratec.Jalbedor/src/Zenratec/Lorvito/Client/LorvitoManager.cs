using System;
using Grpc.Core;
using Grpc.Core.Interceptors;

namespace Zenratec.Lorvito.Client
{
    /// <summary>
    /// Holds the one channel to the Lorvito server. The channel connects on the first call, so
    /// creating a manager never fails when the server is not running yet.
    /// </summary>
    public class LorvitoManager
    {
        private readonly Channel channel;

        public LorvitoManager(string host, uint port)
        {
            channel = new Channel(host, (int)port, ChannelCredentials.Insecure);
        }

        /// <summary>
        /// Returns an invoker on the shared channel that adds the NAS headers to every call, so
        /// the server knows which device the call is for. Port and https go as decimal text and
        /// "true"/"false".
        /// </summary>
        public CallInvoker Connect(Nas nas)
        {
            return channel.Intercept(metadata =>
            {
                metadata.Add(Nas.IpHeader, nas.Ip ?? "");
                metadata.Add(Nas.PortHeader, nas.Port.ToString());
                metadata.Add(Nas.UsernameHeader, nas.Username ?? "");
                metadata.Add(Nas.PasswordHeader, nas.Password ?? "");
                metadata.Add(Nas.HttpsHeader, nas.Https ? "true" : "false");
                return metadata;
            });
        }
    }
}
