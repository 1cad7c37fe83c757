/*
 * Links each NAS's software identity to its storage system as CIM association instances, and
 * answers associator queries from either end. EnumInstances walks the NAS list from NasUtil,
 * building a software identity and a storage system per entry and wrapping the pair in one
 * association instance. Associators checks which end the given path names. A storage system path
 * is parsed back to a NAS id, and that NAS's software identity is returned. A software identity
 * path gets a logged warning rather than results.
 */
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;
using log4net;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.Software
{
    /// <summary>
    /// The ZENRATEC_InstalledSoftwareIdentity provider is a CIM instance provider that implements the 
    /// ZENRATEC_InstalledSoftwareIdentity class. The ZENRATEC_InstalledSoftwareIdentity class models the 
    /// present software that are installed on instances of ZENRATEC_System instances.
    /// </summary>
    public class InstalledSoftwareIdentity : Zenratec.Jalbedor.Cim.InstalledSoftwareIdentity
    {
        public InstalledSoftwareIdentity(SoftwareIdentity installedSoftware, StorageSystem system)
            : base()
        {
            ClassName = "ZENRATEC_InstalledSoftwareIdentity";
            InstalledSoftware = installedSoftware;
            System = system;
        }
    }

    public class InstalledSoftwareIdentityProvider : CimProvider
    {
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            foreach (var nasInfo in NasUtil.GetNasInfoList())
            {
                var installedSoftware = new Zenratec.Jalbedor.Software.SoftwareIdentity(nasInfo);
                var system = new StorageSystem(nasInfo);
                instances.Add(new InstalledSoftwareIdentity(installedSoftware, system).GetInstance());
            }

            return instances;
        }

        public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole)
        {
            List<CimInstance> instances = new List<CimInstance>();

            if (Software.SoftwareIdentity.Is(instancePath))
            {
                // An empty list is returned when the requested result class cannot be a storage
                // system, so queries filtered to other classes stop here.
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(StorageSystem)))
                    return instances;

                LOG.Warn("'SoftwareIdentity' to 'StorageSystem' is not implemented.");
            }

            if (StorageSystem.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(Software.SoftwareIdentity)))
                    return instances;

                string nasId = null;
                // The NAS id comes from the storage system path's name key and drives the lookup
                // below.
                StorageSystem.ParseName(in instancePath, out nasId);
                var nas = NasUtil.GetNasInfo(nasId);
                var installedSoftware = new Software.SoftwareIdentity(nas);
                // Exactly one software identity is returned per storage system, matching the
                // one-per-NAS pairing in EnumInstances.
                instances.Add(installedSoftware.GetInstance());
            }

            return instances;
        }

        private static readonly ILog LOG = LogManager.GetLogger(typeof(InstalledSoftwareIdentityProvider));
    }
}
