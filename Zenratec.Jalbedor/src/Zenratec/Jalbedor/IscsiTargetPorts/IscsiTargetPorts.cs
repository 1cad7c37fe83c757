/*
 * Builds CIM association instances that link iSCSI objects on each NAS node from NasUtil's list.
 * These include iSCSI endpoints, the TCP portal endpoint, IP endpoints, Ethernet ports,
 * capabilities, settings and sessions. Each association class only sets a class name and its two
 * references, and a paired provider fills it. A provider's EnumInstances walks the node list,
 * reads live data through that node's LorvitoClient, and adds one association per matching pair.
 * Associators starts from one side's object path, finds the node by its system name and rebuilds
 * the far side; many directions only log a warning and return an empty list.
 */
using Google.Protobuf.Collections;
using log4net;
using Zenratec.Lorvito.Plugin.Iscsi.Proto;
using Zenratec.Lorvito.Plugin.Network.Proto;
using Zenratec.Jalbedor.Array;
using Zenratec.Jalbedor.Cim;
using System;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.IscsiTargetPorts
{
    /// <summary>
    ///   iSCSIProtocolEndpoint -> TCPProtocolEndpoint
    /// </summary>
    public class BindsTo1 : BindsTo
    {
        /// <summary>
        /// The TCP endpoint fills the Antecedent role and the iSCSI endpoint the Dependent role.
        /// BindsTo2 sets the same ZENRATEC_BindsTo class name, so instances of the two differ only
        /// in the types held in these references.
        /// </summary>
        public BindsTo1(TCPProtocolEndpoint antecedent, iSCSIProtocolEndpoint dependent)
        {
            ClassName = "ZENRATEC_BindsTo";

            Antecedent = antecedent;
            Dependent = dependent;
        }
    }

    /// <summary>
    /// Serves BindsTo1 associations. Enumeration pairs a node's single TCP portal endpoint with one
    /// iSCSI endpoint per IQN. Associators resolves only the iSCSI-endpoint-to-TCP direction.
    /// </summary>
    public class BindsToProvider1 : CimProvider
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(BindsToProvider1));

        /// <summary>
        /// Walks every node and every IQN value of every target. For example, a node with two
        /// targets holding one and two IQNs yields three instances, all sharing the same TCP
        /// endpoint object. A node with no targets adds nothing, and an empty node list gives an
        /// empty result.
        /// </summary>
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            IList<NasInfo> nasInfoList = NasUtil.GetNasInfoList();
            foreach (NasInfo nasInfo in nasInfoList)
            {
                LorvitoClient lorvito = LorvitoClients.Get(nasInfo);
                // One GetIscsiInfo call per node supplies both the portal data and the target
                // list, so both sides of each pair come from the same response.
                IscsiInfo iscsiInfo = lorvito.GetIscsiInfo();

                var iscsiPortalInfo = iscsiInfo.IscsiPortalInfo;
                // The TCP endpoint depends only on the node and its portal data, so it is built
                // once before the target loop and reused for every IQN.
                var tcpProtocolEndpoint = new TCPProtocolEndpoint(nasInfo, iscsiPortalInfo);

                foreach (TargetInfo targetInfo in iscsiInfo.TargetInfo)
                {
                    // Only the Values of the Iqn map are read and its keys are ignored. The same
                    // IQN stored under two keys would produce two identical associations.
                    foreach (string iqn in targetInfo.Iqn.Values)
                    {
                        var iscsiProtocolEndpoint = new iSCSIProtocolEndpoint(nasInfo, iqn);

                        instances.Add(new BindsTo1(tcpProtocolEndpoint, iscsiProtocolEndpoint).GetInstance());
                    }
                }
            }
            return instances;
        }

        /// <summary>
        /// The resultClass argument filters the far side through CimSchemaUtil.IsAssignable. The
        /// associationClass, role and resultRole arguments are not read.
        /// </summary>
        public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole)
        {
            List<CimInstance> instances = new List<CimInstance>();

            if (TCPProtocolEndpoint.Is(instancePath))
            {
                // An empty list comes back as soon as the requested result class cannot hold the
                // far-side type, before any logging or remote call.
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(iSCSIProtocolEndpoint)))
                {
                    return instances;
                }
                // After the warning, control falls through to the iSCSI check below instead of
                // returning, so the list stays empty unless that check also matches.
                LOG.Warn("'" + nameof(TCPProtocolEndpoint) + "' to '" + nameof(iSCSIProtocolEndpoint) + "' is not implemented.");
            }

            if (iSCSIProtocolEndpoint.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(TCPProtocolEndpoint)))
                {
                    return instances;
                }

                // The node is found by the system name carried in the iSCSI endpoint's path. The
                // IQN in that path is not needed, because enumeration builds one TCP endpoint per
                // node.
                iSCSIProtocolEndpoint.ParseSystemName(instancePath, out string systemName);
                NasInfo nasInfo = NasUtil.GetNasInfo(systemName);

                LorvitoClient lorvito = LorvitoClients.Get(nasInfo);
                // The portal data comes from GetIscsiPortalInfo rather than from GetIscsiInfo as
                // in EnumInstances. Both are passed to the same TCPProtocolEndpoint constructor
                // with the same node.
                var iscsiPortalInfo = lorvito.GetIscsiPortalInfo();

                instances.Add(new TCPProtocolEndpoint(nasInfo, iscsiPortalInfo).GetInstance());
            }

            return instances;
        }
    }

    /// <summary>
    ///   TCPProtocolEndpoint -> IPProtocolEndpoint
    /// </summary>
    public class BindsTo2 : BindsTo
    {
        public BindsTo2(IPProtocolEndpoint antecedent, TCPProtocolEndpoint dependent)
        {
            ClassName = "ZENRATEC_BindsTo";

            Antecedent = antecedent;
            Dependent = dependent;
        }
    }

    /// <summary>
    /// Serves BindsTo2 associations between a node's TCP portal endpoint and the IP endpoints of
    /// interfaces that carry the iSCSI service. Both methods decide which interfaces qualify using
    /// the map from GetIscsiServiceBinding.
    /// </summary>
    public class BindsToProvider2 : CimProvider
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(BindsToProvider2));

        /// <summary>
        /// Example: take interfaces A, B and C, where A is connected, not a management port and
        /// bound, B is a management port, and C is missing from the binding map. This gives one
        /// instance for A, skips B silently and skips C with a warning.
        /// </summary>
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            IList<NasInfo> nasInfoList = NasUtil.GetNasInfoList();
            foreach (NasInfo nasInfo in nasInfoList)
            {
                LorvitoClient lorvito = LorvitoClients.Get(nasInfo);
                IscsiPortalInfo iscsiPortalInfo = lorvito.GetIscsiPortalInfo();

                // The binding map is fetched once per node, before the interface loop, and is
                // keyed by interface name.
                IDictionary<string, bool> iscsiServiceBinding = GetIscsiServiceBinding(lorvito);

                var tcpProtocolEndpoint = new TCPProtocolEndpoint(nasInfo, iscsiPortalInfo);

                IList<NetworkInterface> networkInterfaces = lorvito.GetNetworkInfo();

                foreach (NetworkInterface networkInterface in networkInterfaces)
                {
                    string interfaceName = networkInterface.Name;
                    // Interfaces the binding map does not list are logged and skipped before the
                    // indexer below reads the map, since reading a missing key that way would
                    // throw.
                    if (!iscsiServiceBinding.ContainsKey(interfaceName))
                    {
                        LOG.Warn("No such network interface: " + interfaceName);
                        continue;
                    }

                    bool isConnected = networkInterface.IsConnected;
                    bool isNotManagementPort = !networkInterface.IsManagementPort;
                    bool isBindingToIscsi = iscsiServiceBinding[interfaceName];
                
                    // All three conditions must hold. A disconnected or management interface is
                    // dropped even when the iSCSI service is bound to it.
                    if (isConnected && isNotManagementPort && isBindingToIscsi)
                    {
                        var ipProtocolEndpoint = new IPProtocolEndpoint(nasInfo, networkInterface);

                        // The same TCP endpoint object serves as the dependent for every
                        // qualifying interface of the node.
                        var bindsTo = new BindsTo2(ipProtocolEndpoint, tcpProtocolEndpoint);

                        instances.Add(bindsTo.GetInstance());
                    }
                }
            }
            return instances;
        }

        /// <summary>
        /// Starting from an IP endpoint only logs a warning. Starting from a TCP endpoint re-reads
        /// the node's interfaces, and interfaces missing from the binding map are skipped here
        /// without a warning.
        /// </summary>
        public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole)
        {
            List<CimInstance> instances = new List<CimInstance>();

            if (IPProtocolEndpoint.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(TCPProtocolEndpoint)))
                {
                    return instances;
                }
                LOG.Warn("'" + nameof(IPProtocolEndpoint) + "' to '" + nameof(TCPProtocolEndpoint) + "' is not implemented.");
            }

            if (TCPProtocolEndpoint.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(IPProtocolEndpoint)))
                {
                    return instances;
                }

                // Only the system name is taken from the TCP endpoint path. The node it names
                // supplies both the interface list and the binding map.
                TCPProtocolEndpoint.ParseSystemName(instancePath, out string systemName);
                NasInfo nasInfo = NasUtil.GetNasInfo(systemName);

                LorvitoClient lorvito = LorvitoClients.Get(nasInfo);
                IList<NetworkInterface> networkInterfaceList = lorvito.GetNetworkInfo();
                // The binding map is built per call, so it reflects the node's current service
                // binding rather than any value from an earlier enumeration.
                IDictionary<string, bool> iscsiServiceBinding = GetIscsiServiceBinding(lorvito);

                foreach (NetworkInterface networkInterface in networkInterfaceList)
                {
                    // Only connected, non-management interfaces that carry the iSCSI service are
                    // returned for a TCP endpoint, as in EnumInstances.
                    if (networkInterface.IsConnected && !networkInterface.IsManagementPort
                        && iscsiServiceBinding.TryGetValue(networkInterface.Name, out bool isBindingToIscsi) && isBindingToIscsi)
                    {
                        instances.Add(new IPProtocolEndpoint(nasInfo, networkInterface).GetInstance());
                    }
                }
            }

            return instances;
        }

        /// <summary>
        /// Returns the interface-to-bound map of the first service whose name equals "iSCSI
        /// Service" exactly, using a case-sensitive comparison. When no service has that name, it
        /// falls back to the first listed service and marks each of its interfaces as bound. For
        /// example, a first service with {A: false, B: true} yields {A: true, B: true}. The
        /// fallback reads index zero, so it needs at least one service in the response.
        /// </summary>
        private IDictionary<string, bool> GetIscsiServiceBinding(LorvitoClient lorvito)
        {
            ServiceBindingInfo serviceBindingInfo = lorvito.GetServiceBindingInfo();

            foreach (NetworkService networkService in serviceBindingInfo.NetworkService)
            {
                if (networkService.Name.Equals("iSCSI Service"))
                {
                    return networkService.NetworkInterface;
                }
            }

            // The fallback map keeps the interface names of the first service but replaces every
            // value with true, so its own false entries are not honoured.
            var iscsiServiceBinding = new Dictionary<string, bool>();

            foreach (KeyValuePair<string, bool> entry in serviceBindingInfo.NetworkService[0].NetworkInterface)
            {
                iscsiServiceBinding.Add(entry.Key, true);
            }

            return iscsiServiceBinding;
        }
    }

    /// <summary>
    ///   iSCSIProtocolEndpoint -> iSCSIPortalGroup
    /// </summary>
    public class ConcreteDependency : Cim.ConcreteDependency
    {
        /// <summary>
        /// The base type is written as Cim.ConcreteDependency because, inside this namespace, the
        /// bare name refers to this class. The iSCSI endpoint is the antecedent and the portal
        /// group the dependent.
        /// </summary>
        public ConcreteDependency(iSCSIProtocolEndpoint antecedent, iSCSIPortalGroup dependent)
        {
            ClassName = "ZENRATEC_ConcreteDependency";

            Antecedent = antecedent;
            Dependent = dependent;
        }
    }

    /// <summary>
    /// Ties every IQN of a node to a single portal group object, so a node with three IQNs gives
    /// three instances that share one portal group. Associators resolves neither direction.
    /// </summary>
    public class ConcreteDependencyProvider : CimProvider
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(ConcreteDependencyProvider));

        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            IList<NasInfo> nasInfoList = NasUtil.GetNasInfoList();
            foreach (NasInfo nasInfo in nasInfoList)
            {
                // The portal group is built from the node alone, before the target loop, and
                // shared by every pair of that node.
                var iscsiPortalGroup = new iSCSIPortalGroup(nasInfo);

                LorvitoClient lorvito = LorvitoClients.Get(nasInfo);
                IscsiInfo iscsiInfo = lorvito.GetIscsiInfo();

                foreach (TargetInfo targetInfo in iscsiInfo.TargetInfo)
                {
                    foreach (string iqn in targetInfo.Iqn.Values)
                    {
                        var iscsiProtocolEndpoint = new iSCSIProtocolEndpoint(nasInfo, iqn);

                        var concreteDependency = new ConcreteDependency(iscsiProtocolEndpoint, iscsiPortalGroup);

                        instances.Add(concreteDependency.GetInstance());
                    }
                }
            }
            return instances;
        }

        /// <summary>
        /// Both directions log a warning once the result-class check passes, and nothing is ever
        /// added, so this method returns an empty list in every case.
        /// </summary>
        public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole)
        {
            List<CimInstance> instances = new List<CimInstance>();

            if (iSCSIProtocolEndpoint.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(iSCSIPortalGroup)))
                {
                    return instances;
                }
                LOG.Warn("'" + nameof(iSCSIProtocolEndpoint) + "' to '" + nameof(iSCSIPortalGroup) + "' is not implemented.");
            }

            if (iSCSIPortalGroup.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(iSCSIProtocolEndpoint)))
                {
                    return instances;
                }
                LOG.Warn("'" + nameof(iSCSIPortalGroup) + "' to '" + nameof(iSCSIProtocolEndpoint) + "' is not implemented.");
            }

            return instances;
        }
    }

    /// <summary>
    ///   EthernetPort -> iSCSIProtocolEndpoint
    /// </summary>
    public class DeviceSAPImplementation : Cim.DeviceSAPImplementation
    {
        /// <summary>
        /// Cim.DeviceSAPImplementation is qualified for the same name clash as ConcreteDependency.
        /// The Ethernet port is the antecedent and the iSCSI endpoint the dependent.
        /// </summary>
        public DeviceSAPImplementation(EthernetPort antecedent, iSCSIProtocolEndpoint dependent)
        {
            ClassName = "ZENRATEC_DeviceSAPImplementation";

            Antecedent = antecedent;
            Dependent = dependent;
        }
    }

    /// <summary>
    /// Links connected, non-management Ethernet ports to iSCSI endpoints. Unlike BindsToProvider2,
    /// it does not consult the iSCSI service binding map.
    /// </summary>
    public class DeviceSAPImplementationProvider : CimProvider
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(DeviceSAPImplementationProvider));

        /// <summary>
        /// Forms the cross product of qualifying ports and IQNs within each node; for example, two
        /// qualifying ports and three IQNs produce six instances. Ports and endpoints are never
        /// paired across nodes, because both loops run inside the same node iteration.
        /// </summary>
        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            IList<NasInfo> nasInfoList = NasUtil.GetNasInfoList();
            foreach (NasInfo nasInfo in nasInfoList)
            {
                LorvitoClient lorvito = LorvitoClients.Get(nasInfo);
                // The target list is fetched once per node, before the interface loop, and reused
                // for each qualifying port.
                RepeatedField<TargetInfo> targetInfoList = lorvito.GetIscsiInfo().TargetInfo;

                IList<NetworkInterface> networkInterfaces = lorvito.GetNetworkInfo();

                foreach (NetworkInterface networkInterface in networkInterfaces)
                {
                    if (networkInterface.IsConnected && !networkInterface.IsManagementPort)
                    {
                        // The EthernetPort is built once per qualifying interface and shared
                        // across all of that interface's IQN pairs.
                        var ethernetPort = new EthernetPort(nasInfo, networkInterface);

                        foreach (TargetInfo targetInfo in targetInfoList)
                        {
                            foreach (string iqn in targetInfo.Iqn.Values)
                            {
                                var iscsiProtocolEndpoint = new iSCSIProtocolEndpoint(nasInfo, iqn);

                                var deviceSAPImplementation = new DeviceSAPImplementation(ethernetPort, iscsiProtocolEndpoint);

                                instances.Add(deviceSAPImplementation.GetInstance());
                            }
                        }
                    }
                }
            }
            return instances;
        }

        /// <summary>
        /// Starting from an iSCSI endpoint returns every qualifying port of its node, whichever IQN
        /// the path holds, which matches the cross product built in EnumInstances. The
        /// Ethernet-port direction only logs a warning.
        /// </summary>
        public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole)
        {
            List<CimInstance> instances = new List<CimInstance>();

            if (EthernetPort.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(iSCSIProtocolEndpoint)))
                {
                    return instances;
                }
                LOG.Warn("'" + nameof(EthernetPort) + "' to '" + nameof(iSCSIProtocolEndpoint) + "' is not implemented.");
            }

            if (iSCSIProtocolEndpoint.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(EthernetPort)))
                {
                    return instances;
                }

                // Only the system name is parsed from the path, so the IQN has no effect on which
                // ports are returned.
                iSCSIProtocolEndpoint.ParseSystemName(instancePath, out string systemName);
                NasInfo nasInfo = NasUtil.GetNasInfo(systemName);
                LorvitoClient lorvito = LorvitoClients.Get(nasInfo);
                IList<NetworkInterface> networkInterfaceList = lorvito.GetNetworkInfo();

                foreach (NetworkInterface networkInterface in networkInterfaceList)
                {
                    // This is the same connected and non-management test as enumeration, which
                    // keeps the two results consistent for a node.
                    if (networkInterface.IsConnected && !networkInterface.IsManagementPort)
                    {
                        instances.Add(new EthernetPort(nasInfo, networkInterface).GetInstance());
                    }
                }
            }

            return instances;
        }
    }

    /// <summary>
    ///   StorageSystem -> iSCSICapabilities
    /// </summary>
    public class ElementCapabilities1 : ElementCapabilities
    {
        /// <summary>
        /// Sets the ZENRATEC_ElementCapabilities class name, which ElementCapabilities2 also sets.
        /// The two differ in the types placed in Capabilities and ManagedElement.
        /// </summary>
        public ElementCapabilities1(iSCSICapabilities capabilities, Array.StorageSystem managedElement)
        {
            ClassName = "ZENRATEC_ElementCapabilities";

            Capabilities = capabilities;
            ManagedElement = managedElement;
        }
    }

    /// <summary>
    /// Pairs each node's storage system with its iSCSI capabilities, so three nodes give three
    /// instances.
    /// </summary>
    public class ElementCapabilitiesProvider1 : CimProvider
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(ElementCapabilitiesProvider1));

        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            IList<NasInfo> nasInfoList = NasUtil.GetNasInfoList();
            foreach (NasInfo nasInfo in nasInfoList)
            {
                // Both sides are built from the node alone, and this method makes no
                // LorvitoClients call.
                var capabilities = new iSCSICapabilities(nasInfo);
                var managedElement = new Array.StorageSystem(nasInfo);

                instances.Add(new ElementCapabilities1(capabilities, managedElement).GetInstance());
            }

            return instances;
        }

        /// <summary>
        /// Only the storage-system-to-capabilities direction is resolved. The reverse logs a
        /// warning and returns an empty list.
        /// </summary>
        public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole)
        {
            List<CimInstance> instances = new List<CimInstance>();

            if (iSCSICapabilities.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(Array.StorageSystem)))
                {
                    return instances;
                }
                LOG.Warn("'" + nameof(iSCSICapabilities) + "' to '" + nameof(Array.StorageSystem) + "' is not implemented.");
            }

            if (Array.StorageSystem.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(iSCSICapabilities)))
                {
                    return instances;
                }

                // ParseName takes the path by ref, unlike the other parse calls here, and yields
                // the system name used to find the node.
                Array.StorageSystem.ParseName(ref instancePath, out string systemName);
                NasInfo nasInfo = NasUtil.GetNasInfo(systemName);

                instances.Add(new iSCSICapabilities(nasInfo).GetInstance());
            }

            return instances;
        }
    }

    /// <summary>
    ///   iSCSIConfigurationService -> iSCSIConfigurationCapabilities
    /// </summary>
    public class ElementCapabilities2 : ElementCapabilities
    {
        /// <summary>
        /// The configuration capabilities fill the Capabilities role and the configuration service
        /// fills the ManagedElement role.
        /// </summary>
        public ElementCapabilities2(iSCSIConfigurationCapabilities capabilities, iSCSIConfigurationService managedElement)
        {
            ClassName = "ZENRATEC_ElementCapabilities";

            Capabilities = capabilities;
            ManagedElement = managedElement;
        }
    }

    /// <summary>
    /// Like ElementCapabilitiesProvider1, it emits one instance per node. Associators resolves from
    /// the configuration service to its capabilities and only warns for the reverse.
    /// </summary>
    public class ElementCapabilitiesProvider2 : CimProvider
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(ElementCapabilitiesProvider2));

        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            IList<NasInfo> nasInfoList = NasUtil.GetNasInfoList();
            foreach (NasInfo nasInfo in nasInfoList)
            {
                var capabilities = new iSCSIConfigurationCapabilities(nasInfo);
                var managedElement = new iSCSIConfigurationService(nasInfo);

                instances.Add(new ElementCapabilities2(capabilities, managedElement).GetInstance());
            }

            return instances;
        }

        public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole)
        {
            List<CimInstance> instances = new List<CimInstance>();

            if (iSCSIConfigurationCapabilities.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(iSCSIConfigurationService)))
                {
                    return instances;
                }
                LOG.Warn("'" + nameof(iSCSIConfigurationCapabilities) + "' to '" + nameof(iSCSIConfigurationService) + "' is not implemented.");
            }

            if (iSCSIConfigurationService.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(iSCSIConfigurationCapabilities)))
                {
                    return instances;
                }

                // The name read from the service path is the key used to look up the node.
                iSCSIConfigurationService.ParseName(instancePath, out string systemName);
                NasInfo nasInfo = NasUtil.GetNasInfo(systemName);

                instances.Add(new iSCSIConfigurationCapabilities(nasInfo).GetInstance());
            }

            return instances;
        }
    }

    /// <summary>
    ///   StorageSystem -> iSCSISessionSettings
    /// </summary>
    public class ElementSettingData1 : ElementSettingData
    {
        /// <summary>
        /// IsCurrent and IsDefault are fixed, so every instance reports the session settings as
        /// both the current and the default setting of the storage system.
        /// </summary>
        public ElementSettingData1(Array.StorageSystem managedElement, iSCSISessionSettings settingData)
        {
            ClassName = "ZENRATEC_ElementSettingData";

            ManagedElement = managedElement;
            SettingData = settingData;
            IsCurrent = IsCurrentValue.IsCurrent;
            IsDefault = IsDefaultValue.IsDefault;
        }
    }

    /// <summary>
    /// Emits one instance per node from the node alone. Neither Associators direction is resolved,
    /// so lookups from either side return an empty list.
    /// </summary>
    public class ElementSettingDataProvider1 : CimProvider
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(ElementSettingDataProvider1));

        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            IList<NasInfo> nasInfoList = NasUtil.GetNasInfoList();
            foreach (NasInfo nasInfo in nasInfoList)
            {
                var managedElement = new Array.StorageSystem(nasInfo);
                var settingData = new iSCSISessionSettings(nasInfo);

                instances.Add(new ElementSettingData1(managedElement, settingData).GetInstance());
            }

            return instances;
        }

        public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole)
        {
            List<CimInstance> instances = new List<CimInstance>();

            if (Array.StorageSystem.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(iSCSISessionSettings)))
                {
                    return instances;
                }
                LOG.Warn("'" + nameof(Array.StorageSystem) + "' to '" + nameof(iSCSISessionSettings) + "' is not implemented.");
            }

            if (iSCSISessionSettings.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(Array.StorageSystem)))
                {
                    return instances;
                }
                LOG.Warn("'" + nameof(iSCSISessionSettings) + "' to '" + nameof(Array.StorageSystem) + "' is not implemented.");
            }

            return instances;
        }
    }

    /// <summary>
    ///   iSCSIProtocolEndpoint -> iSCSISessionSettings
    /// </summary>
    public class ElementSettingData2 : ElementSettingData
    {
        /// <summary>
        /// Uses the same fixed IsCurrent and IsDefault values as ElementSettingData1, with an iSCSI
        /// endpoint as the managed element.
        /// </summary>
        public ElementSettingData2(iSCSIProtocolEndpoint managedElement, iSCSISessionSettings settingData)
        {
            ClassName = "ZENRATEC_ElementSettingData";

            ManagedElement = managedElement;
            SettingData = settingData;
            IsCurrent = IsCurrentValue.IsCurrent;
            IsDefault = IsDefaultValue.IsDefault;
        }
    }

    /// <summary>
    /// Every IQN of a node shares one session settings object built before the target loop. A node
    /// with N IQNs therefore gives N instances that point at the same setting data.
    /// </summary>
    public class ElementSettingDataProvider2 : CimProvider
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(ElementSettingDataProvider2));

        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            IList<NasInfo> nasInfoList = NasUtil.GetNasInfoList();
            foreach (NasInfo nasInfo in nasInfoList)
            {
                var settingData = new iSCSISessionSettings(nasInfo);

                LorvitoClient lorvito = LorvitoClients.Get(nasInfo);
                IscsiInfo iscsiInfo = lorvito.GetIscsiInfo();

                foreach (TargetInfo targetInfo in iscsiInfo.TargetInfo)
                {
                    foreach (string iqn in targetInfo.Iqn.Values)
                    {
                        var iscsiProtocolEndpoint = new iSCSIProtocolEndpoint(nasInfo, iqn);

                        instances.Add(new ElementSettingData2(iscsiProtocolEndpoint, settingData).GetInstance());
                    }
                }
            }

            return instances;
        }

        /// <summary>
        /// Both directions only log a warning, so the result is always an empty list.
        /// </summary>
        public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole)
        {
            List<CimInstance> instances = new List<CimInstance>();

            if (iSCSIProtocolEndpoint.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(iSCSISessionSettings)))
                {
                    return instances;
                }
                LOG.Warn("'" + nameof(iSCSIProtocolEndpoint) + "' to '" + nameof(iSCSISessionSettings) + "' is not implemented.");
            }

            if (iSCSISessionSettings.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(iSCSIProtocolEndpoint)))
                {
                    return instances;
                }
                LOG.Warn("'" + nameof(iSCSISessionSettings) + "' to '" + nameof(iSCSIProtocolEndpoint) + "' is not implemented.");
            }

            return instances;
        }
    }

    /// <summary>
    ///   iSCSIProtocolEndpoint -> iSCSIConnectionSettings
    /// </summary>
    public class ElementSettingData3 : ElementSettingData
    {
        /// <summary>
        /// Ties connection settings, rather than session settings, to an iSCSI endpoint, again with
        /// fixed current and default flags.
        /// </summary>
        public ElementSettingData3(iSCSIProtocolEndpoint managedElement, iSCSIConnectionSettings settingData)
        {
            ClassName = "ZENRATEC_ElementSettingData";

            ManagedElement = managedElement;
            SettingData = settingData;
            IsCurrent = IsCurrentValue.IsCurrent;
            IsDefault = IsDefaultValue.IsDefault;
        }
    }

    /// <summary>
    /// Mirrors ElementSettingDataProvider2 using connection settings: one instance per IQN per
    /// node, each sharing the node's single settings object.
    /// </summary>
    public class ElementSettingDataProvider3 : CimProvider
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(ElementSettingDataProvider3));

        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            IList<NasInfo> nasInfoList = NasUtil.GetNasInfoList();
            foreach (NasInfo nasInfo in nasInfoList)
            {
                var settingData = new iSCSIConnectionSettings(nasInfo);

                LorvitoClient lorvito = LorvitoClients.Get(nasInfo);
                IscsiInfo iscsiInfo = lorvito.GetIscsiInfo();

                foreach (TargetInfo targetInfo in iscsiInfo.TargetInfo)
                {
                    foreach (string iqn in targetInfo.Iqn.Values)
                    {
                        var iscsiProtocolEndpoint = new iSCSIProtocolEndpoint(nasInfo, iqn);

                        instances.Add(new ElementSettingData3(iscsiProtocolEndpoint, settingData).GetInstance());
                    }
                }
            }

            return instances;
        }

        /// <summary>
        /// Neither direction is resolved; each logs a warning after the result-class check, and the
        /// list stays empty.
        /// </summary>
        public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole)
        {
            List<CimInstance> instances = new List<CimInstance>();

            if (iSCSIProtocolEndpoint.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(iSCSIConnectionSettings)))
                {
                    return instances;
                }
                LOG.Warn("'" + nameof(iSCSIProtocolEndpoint) + "' to '" + nameof(iSCSIConnectionSettings) + "' is not implemented.");
            }

            if (iSCSIConnectionSettings.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(iSCSIProtocolEndpoint)))
                {
                    return instances;
                }
                LOG.Warn("'" + nameof(iSCSIConnectionSettings) + "' to '" + nameof(iSCSIProtocolEndpoint) + "' is not implemented.");
            }

            return instances;
        }
    }

    /// <summary>
    ///   TCPProtocolEndpoint -> iSCSIConnectionSettings
    /// </summary>
    public class ElementSettingData4 : ElementSettingData
    {
        /// <summary>
        /// Ties the node's TCP portal endpoint to connection settings, with the same fixed current
        /// and default flags.
        /// </summary>
        public ElementSettingData4(TCPProtocolEndpoint managedElement, iSCSIConnectionSettings settingData)
        {
            ClassName = "ZENRATEC_ElementSettingData";

            ManagedElement = managedElement;
            SettingData = settingData;
            IsCurrent = IsCurrentValue.IsCurrent;
            IsDefault = IsDefaultValue.IsDefault;
        }
    }

    /// <summary>
    /// Emits one instance per node, because enumeration builds one TCP endpoint per node from
    /// GetIscsiPortalInfo.
    /// </summary>
    public class ElementSettingDataProvider4 : CimProvider
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(ElementSettingDataProvider4));

        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            IList<NasInfo> nasInfoList = NasUtil.GetNasInfoList();
            foreach (NasInfo nasInfo in nasInfoList)
            {
                LorvitoClient lorvito = LorvitoClients.Get(nasInfo);
                IscsiPortalInfo iscsiPortalInfo = lorvito.GetIscsiPortalInfo();
                var tcpProtocolEndpoint = new TCPProtocolEndpoint(nasInfo, iscsiPortalInfo);

                var settingData = new iSCSIConnectionSettings(nasInfo);

                instances.Add(new ElementSettingData4(tcpProtocolEndpoint, settingData).GetInstance());
            }

            return instances;
        }

        /// <summary>
        /// Neither direction is resolved here, so the method returns an empty list in every case.
        /// </summary>
        public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole)
        {
            List<CimInstance> instances = new List<CimInstance>();

            if (TCPProtocolEndpoint.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(iSCSIConnectionSettings)))
                {
                    return instances;
                }
                LOG.Warn("'" + nameof(TCPProtocolEndpoint) + "' to '" + nameof(iSCSIConnectionSettings) + "' is not implemented.");
            }

            if (iSCSIConnectionSettings.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(TCPProtocolEndpoint)))
                {
                    return instances;
                }
                LOG.Warn("'" + nameof(iSCSIConnectionSettings) + "' to '" + nameof(TCPProtocolEndpoint) + "' is not implemented.");
            }

            return instances;
        }
    }

    /// <summary>
    ///   iSCSIProtocolEndpoint -> iSCSISession
    /// </summary>
    public class EndpointOfNetworkPipe1 : EndpointOfNetworkPipe
    {
        /// <summary>
        /// The iSCSI endpoint is the antecedent and the session the dependent.
        /// </summary>
        public EndpointOfNetworkPipe1(iSCSIProtocolEndpoint antecedent, iSCSISession dependent)
        {
            ClassName = "ZENRATEC_EndpointOfNetworkPipe";

            Antecedent = antecedent;
            Dependent = dependent;
        }
    }

    /// <summary>
    /// Builds the endpoint and the session from the same node and IQN, so there is one session per
    /// IQN; for example, a node with two IQNs yields two pairs.
    /// </summary>
    public class EndpointOfNetworkPipeProvider1 : CimProvider
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(EndpointOfNetworkPipeProvider1));

        public override IList<CimInstance> EnumInstances(CimObjectPath classPath)
        {
            List<CimInstance> instances = new List<CimInstance>();

            IList<NasInfo> nasInfoList = NasUtil.GetNasInfoList();
            foreach (NasInfo nasInfo in nasInfoList)
            {
                LorvitoClient lorvito = LorvitoClients.Get(nasInfo);
                IscsiInfo iscsiInfo = lorvito.GetIscsiInfo();

                foreach (TargetInfo targetInfo in iscsiInfo.TargetInfo)
                {
                    foreach (string iqn in targetInfo.Iqn.Values)
                    {
                        var iscsiProtocolEndpoint = new iSCSIProtocolEndpoint(nasInfo, iqn);
                        // The session is keyed by the same IQN as its endpoint, which ties the two
                        // sides together without any session data from the client.
                        var iscsiSession = new iSCSISession(nasInfo, iqn);

                        instances.Add(new EndpointOfNetworkPipe1(iscsiProtocolEndpoint, iscsiSession).GetInstance());
                    }
                }
            }

            return instances;
        }

        /// <summary>
        /// Both directions log a warning and return an empty list.
        /// </summary>
        public override IList<CimInstance> Associators(CimObjectPath instancePath, string associationClass, string resultClass, string role, string resultRole)
        {
            List<CimInstance> instances = new List<CimInstance>();

            if (iSCSIProtocolEndpoint.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(iSCSISession)))
                {
                    return instances;
                }
                LOG.Warn("'" + nameof(iSCSIProtocolEndpoint) + "' to '" + nameof(iSCSISession) + "' is not implemented.");
            }

            if (iSCSISession.Is(instancePath))
            {
                if (!CimSchemaUtil.IsAssignable(resultClass, typeof(iSCSIProtocolEndpoint)))
                {
                    return instances;
                }
                LOG.Warn("'" + nameof(iSCSISession) + "' to '" + nameof(iSCSIProtocolEndpoint) + "' is not implemented.");
            }

            return instances;
        }
    }

    /// <summary>
    ///   TCPProtocolEndpoint -> iSCSIConnection
    /// </summary>
    public class EndpointOfNetworkPipe2 : EndpointOfNetworkPipe
    {
        /// <summary>
        /// The TCP endpoint is the antecedent and the connection the dependent. The class name is
        /// the same one EndpointOfNetworkPipe1 sets.
        /// </summary>
        public EndpointOfNetworkPipe2(TCPProtocolEndpoint antecedent, iSCSIConnection dependent)
        {
            ClassName = "ZENRATEC_EndpointOfNetworkPipe";

            Antecedent = antecedent;
            Dependent = dependent;
        }
    }
}
