/*
 * Links an iSCSIPortalGroup, as collection, to a TCPProtocolEndpoint, as member, under class
 * ZENRATEC_MemberOfCollection.
 */
namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    public class MemberOfCollection : Jalbedor.Cim.MemberOfCollection
    {
        public MemberOfCollection(iSCSIPortalGroup collection, TCPProtocolEndpoint member)
        {
            ClassName = "ZENRATEC_MemberOfCollection";
            Collection = collection;
            Member = member;
        }
    }
}
