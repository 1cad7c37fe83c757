/*
 * Keeps one LorvitoClient per NAS serial number for the whole process, built on first request from
 * that NAS's address, port, credentials and HTTPS flag.
 */
using System;
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class LorvitoClients
    {
        static Dictionary<String, LorvitoClient> clients = new Dictionary<String, LorvitoClient>();


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public static LorvitoClient Get(NasInfo nas)
        {
            String serialNumber = nas.SerialNumber;
            // Later calls with a known serial reuse the cached client even if address or
            // credentials changed; Synchronized locks on the type, so two first calls cannot both
            // Add.
            if (!clients.ContainsKey(serialNumber))
            {
                clients.Add(serialNumber, new LorvitoClient(nas.Ip, nas.Port, nas.Username, nas.Password, nas.Https));
  
            }
            return clients[serialNumber];
         
        }
    }
}
