/*
 * Describes masking and mapping capabilities as optional flags and codes, and builds a CimInstance
 * from them by extending what the Capabilities base produces. GetInstance takes the base instance
 * and assigns one key per property, thirteen in all. Nine properties have initializers, so they
 * yield a value even when never set. The other four stay null until assigned.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Zenratec.Jalbedor.Cim {
    
    public class ProtocolControllerMaskingCapabilities : Capabilities {
        public bool? AttachDeviceSupported { get; set; }
        public bool? CreateProtocolControllerSupported { get; set; }
        public bool? ExposePathsSupported { get; set; }
        /// <summary>
        /// Entries are plain ushort codes such as those in ValidHardwareIdTypesValue, e.g. PortWWN
        /// and iSCSIName give 2 and 5.
        /// </summary>
        public List<ushort> ValidHardwareIdTypes { get; set; }

        /// <summary>
        /// Keys are written after base.GetInstance returns, so a base key with the same name would
        /// be replaced. Unset properties are passed on as null, not skipped.
        /// </summary>
        public override CimInstance GetInstance() {
            var ret = base.GetInstance();

            ret["AttachDeviceSupported"] = this.AttachDeviceSupported;
            ret["ClientSelectableDeviceNumbers"] = this.ClientSelectableDeviceNumbers;
            ret["CreateProtocolControllerSupported"] = this.CreateProtocolControllerSupported;
            ret["ExposePathsSupported"] = this.ExposePathsSupported;
            ret["OneHardwareIDPerView"] = this.OneHardwareIDPerView;
            ret["PortsPerView"] = this.PortsPerView;
            ret["PrivilegeDeniedSupported"] = this.PrivilegeDeniedSupported;
            ret["SPCAllowsNoInitiators"] = this.SPCAllowsNoInitiators;
            ret["SPCAllowsNoLUs"] = this.SPCAllowsNoLUs;
            ret["SPCAllowsNoTargets"] = this.SPCAllowsNoTargets;
            ret["SPCSupportsDefaultViews"] = this.SPCSupportsDefaultViews;
            ret["UniqueUnitNumbersPerPort"] = this.UniqueUnitNumbersPerPort;
            ret["ValidHardwareIdTypes"] = this.ValidHardwareIdTypes;

            return ret;
        }

        /// <summary>
        /// Codes for PortsPerView. The property defaults to OnePortPerView, so an untouched
        /// instance reports 2.
        /// </summary>
        public static class PortsPerViewValue {
            public const ushort OnePortPerView = 2;
            public const ushort MultiplePortsPerView = 3;
            public const ushort AllPortsShareTheSameView = 4;
        }
        public static class ValidHardwareIdTypesValue {
            public const ushort PortWWN = 2;
            public const ushort NodeWWN = 3;
            public const ushort HostName = 4;
            public const ushort iSCSIName = 5;
        }
        /// <summary>
        /// These defaults apply from construction. Setting one to null sends null under its key
        /// instead of the default.
        /// </summary>
        public bool? ClientSelectableDeviceNumbers { get; set; } = true;
        public bool? OneHardwareIDPerView { get; set; } = false;
        public ushort? PortsPerView { get; set; } = PortsPerViewValue.OnePortPerView;
        public bool? PrivilegeDeniedSupported { get; set; } = false;
        public bool? SPCAllowsNoInitiators { get; set; } = false;
        public bool? SPCAllowsNoLUs { get; set; } = false;
        public bool? SPCAllowsNoTargets { get; set; } = false;
        public bool? SPCSupportsDefaultViews { get; set; } = true;
        public bool? UniqueUnitNumbersPerPort { get; set; } = false;
    }
}
