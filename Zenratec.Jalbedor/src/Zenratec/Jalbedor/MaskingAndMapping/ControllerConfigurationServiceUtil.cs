using System.Collections.Generic;
using Zenratec.Lorvito.Plugin.Storage.Proto;

namespace Zenratec.Jalbedor.MaskingAndMapping
{

    internal class ControllerConfigurationServiceUtil
    {

        /// <summary>
        /// Returns the LUNs in the same order as lunNaaList, looked up in a single shared LUN list.
        /// Duplicate NAAs give duplicate entries, and an empty list gives an empty result. The
        /// first missing or locked NAA throws, so no partial list is returned.
        /// </summary>
        public static List<LunInfo> GetLunList(NasInfo nas, IList<string> lunNaaList)
        {
            List<LunInfo> retval = new List<LunInfo>();
            IList<LunInfo> allLunList = LorvitoClients.Get(nas).GetLunList();
            foreach (string naa in lunNaaList)
            {
                retval.Add(FindLun(nas, naa, allLunList));
            }
            return retval;
        }

        /// <summary>
        /// This follows the same rules as ControllerConfigurationService.FindLun: a locked match
        /// throws, and no match throws with NotFound.
        /// </summary>
        private static LunInfo FindLun(NasInfo nas, string lunNaa, IList<LunInfo> lunList)
        {
            foreach (LunInfo lun in lunList)
            {
                if (lun.Naa.Equals(lunNaa))
                {
                    if (lun.IsLocked)
                    {
                        throw new ProviderException(string.Format("The LUN '{0}' in the NAS {1}:{2} is locked. " +
                                "Please login to the NAS and unlock the LUN, and try the operation again.",
                                lun.Name, nas.ModelName, nas.SerialNumber));
                    }

                    return lun;
                }
            }
            throw new ProviderException(string.Format("No such LUN({0}).", lunNaa),
                    CimStatus.NotFound);
        }

    }

}
