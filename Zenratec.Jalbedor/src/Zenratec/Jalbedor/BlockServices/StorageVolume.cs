/*
 * Maps one LUN on a NAS to a CIM storage volume. The index-only constructor sets just the class
 * name and the key properties: DeviceID from the NAS serial and LUN index, and the owning storage
 * system's class and name. That is enough for object paths used in associations. The LunInfo
 * constructor chains to it and adds capacity, status and naming details. Is and ParseDeviceID
 * recognise such paths and decode them back into the serial and the LUN index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Zenratec.Lorvito.Plugin.Storage.Proto;
using Zenratec.Jalbedor.Array;

namespace Zenratec.Jalbedor.BlockServices {
	public class StorageVolume : Cim.StorageVolume {
		public StorageVolume(NasInfo nas, uint lunIndex) {
			ClassName = "ZENRATEC_StorageVolume";

			// The storage system is built only to copy its creation class name and name into the
			// volume's system keys.
			Jalbedor.Array.StorageSystem system = new Jalbedor.Array.StorageSystem(nas);

			CreationClassName = "BlockServices.StorageVolume";
			// Must stay in step with the pattern in ParseDeviceID; for example serial "X1" and LUN
			// 5 give "ZENRATEC:X1:LUN5".
			DeviceID = String.Format("ZENRATEC:{0}:LUN{1}", nas.SerialNumber, lunIndex);
			SystemCreationClassName = system.CreationClassName;
			SystemName = system.Name;
		}

		/// <summary>
		/// Chaining keeps the keys identical to those of a volume built from the index alone, so
		/// paths from either constructor match.
		/// </summary>
		public StorageVolume(NasInfo nas, LunInfo lun) : this(nas, lun.Index) {
			Access = AccessValue.ReadWriteSupported;
			// BlockSize is set before the two block counts that divide by it; a capacity of
			// 1048576 with a block size of 512 gives 2048 blocks.
			BlockSize = lun.BlockSize;
			Caption = ClassName;
			ConsumableBlocks = lun.Capacity / BlockSize;
			DataRedundancy = 1;
			DeltaReservation = 20;
			Description = ClassName;
			ElementName = lun.Name;
			ExtentDiscriminator = new List<string>() {
				"SNIA:Allocated",
			};
			ExtentStatus = new List<ushort>() {
				ExtentStatusValue.None,
			};
			IsBasedOnUnderlyingRedundancy = true;
			Name = lun.Naa;
			NameFormat = NameFormatValue.NAA;
			NameNamespace = NameNamespaceValue.Other;
			NoSinglePointOfFailure = true;
			NumberOfBlocks = lun.Capacity / BlockSize;
			OperationalStatus = new List<ushort>() {
				GetOperationalStatus(lun),
			};
			PackageRedundancy = 2;
			Primordial = false;
			// Only the Thin allocation method marks the volume as thinly provisioned; any other
			// method gives false.
			ThinlyProvisioned = ( lun.AllocationMethod == AllocationMethod.Types.Value.Thin );
		}

		public static bool Is(CimObjectPath objectPath) {
			// Both the class name and CreationClassName must match exactly, using case-sensitive
			// Equals.
			if (!objectPath.ClassName.Equals("ZENRATEC_StorageVolume")) {
				return false;
			}

			return ( ( string ) objectPath["CreationClassName"] ).Equals("BlockServices.StorageVolume");
		}

		public static void ParseDeviceID(in CimObjectPath objectPath, out string serialNumber, out uint lunIndex) {
			string id = ( string ) objectPath["DeviceID"];
			// The greedy first group keeps everything up to the last ":LUN" that is followed by
			// digits, so "ZENRATEC:A:B:LUN7" gives serial "A:B" and index 7.
			Match match = Regex.Match(id, @"ZENRATEC:(.+):LUN(\d+)");

			if (!match.Success) {
				throw new ProviderException("Malformed DeviceID: " + id);
			}

			serialNumber = match.Groups[1].Value;
			// UInt32.Parse throws OverflowException when the digits exceed the uint range.
			lunIndex = UInt32.Parse(match.Groups[2].Value);
		}

		private ushort GetOperationalStatus(LunInfo lun) {
			// A LUN in error is reported as Non-Recoverable Error (7); every other status maps to OK.
			if (lun.Status == LunStatus.Types.Value.Error) {
				return OperationalStatusValue.NonRecoverableError;
			}

			return OperationalStatusValue.OK;
		}
	}
}
