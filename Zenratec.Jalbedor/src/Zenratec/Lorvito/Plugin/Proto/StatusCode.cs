#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Zenratec.Lorvito.Plugin.Proto {
  /// <summary>
  /// Because Ok is 0, default(StatusCode) reads as success, so an unassigned code looks like no
  /// error. C# also lets the enum hold any int, so a switch over ErrorCode needs a default branch
  /// for numbers not listed here.
  /// </summary>
  public enum StatusCode {
    ///<summary>
    /// [0x00000000] No error.
    ///</summary>
    [pbr::OriginalName("OK")] Ok = 0,
    /// <summary>
    /// Common errors
    /// </summary>
    [pbr::OriginalName("ERROR_INTERNAL_ERROR")] ErrorInternalError = 1879048192,
    [pbr::OriginalName("ERROR_INVALID_REQUEST")] ErrorInvalidRequest = 1879048448,
    /// <summary>
    /// Google.Protobuf reads and writes JSON using the OriginalName text, such as
    /// ERROR_NOT_SUPPORTED, while Enum.ToString returns the C# name ErrorNotSupported. Renaming a
    /// member changes only C# code, but editing the attribute string changes the JSON form.
    /// </summary>
    [pbr::OriginalName("ERROR_NOT_SUPPORTED")] ErrorNotSupported = 1879048704,
    [pbr::OriginalName("ERROR_CGI_TIMEOUT")] ErrorCgiTimeout = 1879048960,
    /// <summary>
    /// Error for System
    /// </summary>
    [pbr::OriginalName("ERROR_GET_SYSTEM_INFO")] ErrorGetSystemInfo = 268697600,
    [pbr::OriginalName("ERROR_GET_FEATURES")] ErrorGetFeatures = 268697856,
    /// <summary>
    /// Error for Lun
    /// </summary>
    [pbr::OriginalName("ERROR_LUN_NOT_EXIST")] ErrorLunNotExist = 285212672,
    /// <summary>
    /// C# accepts two members with the same number without complaint, and ToString could then
    /// return either name, so each new code needs a value not already used. ErrorLunAlreadyExist is
    /// 285212673 and ErrorLunNotExist is 285212672, only one apart, so nearby numbers need care.
    /// </summary>
    [pbr::OriginalName("ERROR_LUN_ALREADY_EXIST")] ErrorLunAlreadyExist = 285212673,
    [pbr::OriginalName("ERROR_CREATE_BLOCK_BASED_LUN")] ErrorCreateBlockBasedLun = 285278208,
    [pbr::OriginalName("ERROR_CREATE_FILE_BASED_LUN")] ErrorCreateFileBasedLun = 285278464,
    [pbr::OriginalName("ERROR_GET_LUN_INFO")] ErrorGetLunInfo = 285474816,
    [pbr::OriginalName("ERROR_GET_LUN_LIST")] ErrorGetLunList = 285475072,
    [pbr::OriginalName("ERROR_GET_LUN_META_RESERVED_RATIO")] ErrorGetLunMetaReservedRatio = 285475328,
    [pbr::OriginalName("ERROR_EDIT_LUN_CAPACITY")] ErrorEditLunCapacity = 285736960,
    [pbr::OriginalName("ERROR_DELETE_LUN")] ErrorDeleteLun = 285999104,
    /// <summary>
    /// Error for Pool
    /// </summary>
    [pbr::OriginalName("ERROR_POOL_NOT_EXIST")] ErrorPoolNotExist = 286261248,
    [pbr::OriginalName("ERROR_POOL_ALREADY_EXIST")] ErrorPoolAlreadyExist = 286261249,
    [pbr::OriginalName("ERROR_CREATE_POOL")] ErrorCreatePool = 286326784,
    [pbr::OriginalName("ERROR_GET_POOL_LIST")] ErrorGetPoolList = 286523392,
    [pbr::OriginalName("ERROR_DELETE_POOL")] ErrorDeletePool = 287047680,
    /// <summary>
    /// Error for Volume
    /// </summary>
    [pbr::OriginalName("ERROR_GET_VOLUME_LIST")] ErrorGetVolumeList = 287571968,
    [pbr::OriginalName("ERROR_VOLUME_NOT_EXIST")] ErrorVolumeNotExist = 287571969,
    /// <summary>
    /// Error for Cache
    /// </summary>
    [pbr::OriginalName("ERROR_GET_SSD_CACHE_STATUS")] ErrorGetSsdCacheStatus = 288620544,
    /// <summary>
    /// Error for Hardware
    /// </summary>
    [pbr::OriginalName("ERROR_GET_ENCLOSURE_INFO")] ErrorGetEnclosureInfo = 289669120,
    /// <summary>
    /// Error for Limitation 
    /// </summary>
    [pbr::OriginalName("ERROR_GET_STORAGE_LIMITATION")] ErrorGetStorageLimitation = 290717696,
    /// <summary>
    /// Error for iSCSI
    /// </summary>
    [pbr::OriginalName("ERROR_GET_ISCSI_INFO")] ErrorGetIscsiInfo = 302252032,
    [pbr::OriginalName("ERROR_GET_ISCSI_PORTAL_INFO")] ErrorGetIscsiPortalInfo = 302252288,
    /// <summary>
    /// A caller gets only the code from these members; the readable text in LorvitoClientException
    /// comes from Status.Message, so logging both the message and ErrorCode keeps the full picture.
    /// </summary>
    [pbr::OriginalName("ERROR_GET_ISCSI_LUN_INFO")] ErrorGetIscsiLunInfo = 319029248,
    [pbr::OriginalName("ERROR_GET_ISCSI_LUN_LIST")] ErrorGetIscsiLunList = 319029504,
    [pbr::OriginalName("ERROR_MAP_LUN_TO_TARGET")] ErrorMapLunToTarget = 319881216,
    [pbr::OriginalName("ERROR_LUN_ALREADY_MAPPED_TO_TARGET")] ErrorLunAlreadyMappedToTarget = 319881217,
    [pbr::OriginalName("ERROR_UNMAP_LUN_FROM_TARGET")] ErrorUnmapLunFromTarget = 320602112,
    [pbr::OriginalName("ERROR_LUN_NOT_MAPPED_TO_TARGET")] ErrorLunNotMappedToTarget = 320602113,
    [pbr::OriginalName("ERROR_ENABLE_LUN")] ErrorEnableLun = 320929792,
    [pbr::OriginalName("ERROR_DISABLE_LUN")] ErrorDisableLun = 321650688,
    [pbr::OriginalName("ERROR_TARGET_NOT_EXIST")] ErrorTargetNotExist = 335544320,
    [pbr::OriginalName("ERROR_CREATE_TARGET")] ErrorCreateTarget = 335609856,
    [pbr::OriginalName("ERROR_TARGET_ALREADY_EXIST")] ErrorTargetAlreadyExist = 335609857,
    [pbr::OriginalName("ERROR_ACTIVATE_TARGET")] ErrorActivateTarget = 336068608,
    [pbr::OriginalName("ERROR_TARGET_ALREADY_ACTIVATED")] ErrorTargetAlreadyActivated = 336068609,
    [pbr::OriginalName("ERROR_DEACTIVATE_TARGET")] ErrorDeactivateTarget = 336068864,
    [pbr::OriginalName("ERROR_TARGET_ALREADY_DEACTIVATED")] ErrorTargetAlreadyDeactivated = 336068865,
    [pbr::OriginalName("ERROR_DELETE_TARGET")] ErrorDeleteTarget = 336330752,
    [pbr::OriginalName("ERROR_TARGET_INITIATOR_NOT_EXIST")] ErrorTargetInitiatorNotExist = 336592897,
    [pbr::OriginalName("ERROR_TARGET_ADD_INITIATOR")] ErrorTargetAddInitiator = 336658432,
    [pbr::OriginalName("ERROR_TARGET_REMOVE_INITIATOR")] ErrorTargetRemoveInitiator = 337379328,
    [pbr::OriginalName("ERROR_TARGET_GET_CHAP")] ErrorTargetGetChap = 337903616,
    [pbr::OriginalName("ERROR_TARGET_SET_CHAP")] ErrorTargetSetChap = 338165760,
    /// <summary>
    /// Error for Fibre Channel    
    /// </summary>
    [pbr::OriginalName("ERROR_FC_PORT_NOT_EXIST")] ErrorFcPortNotExist = 352321536,
    [pbr::OriginalName("ERROR_GET_FC_PORT_LIST")] ErrorGetFcPortList = 352583680,
    [pbr::OriginalName("ERROR_FC_GROUP_NOT_EXIST")] ErrorFcGroupNotExist = 353370112,
    [pbr::OriginalName("ERROR_FC_GROUP_ALREADY_EXIST")] ErrorFcGroupAlreadyExist = 353370113,
    /// <summary>
    /// The enum has no Flags attribute, so codes are compared whole with ==. OR-ing two codes gives
    /// a number with no member, and ToString then prints the bare number.
    /// </summary>
    [pbr::OriginalName("ERROR_CREATE_FC_GROUP")] ErrorCreateFcGroup = 353435648,
    [pbr::OriginalName("ERROR_ADD_FC_PORT_TO_GROUP")] ErrorAddFcPortToGroup = 353435904,
    [pbr::OriginalName("ERROR_REMOVE_FC_PORT_FROM_GROUP")] ErrorRemoveFcPortFromGroup = 353435905,
    [pbr::OriginalName("ERROR_GET_FC_GROUP_LIST")] ErrorGetFcGroupList = 353632256,
    [pbr::OriginalName("ERROR_DELETE_FC_GROUP")] ErrorDeleteFcGroup = 354156544,
    [pbr::OriginalName("ERROR_MAP_LUN_TO_FC_GROUP")] ErrorMapLunToFcGroup = 354484224,
    [pbr::OriginalName("ERROR_ENABLE_FC_LUN")] ErrorEnableFcLun = 354484480,
    [pbr::OriginalName("ERROR_FC_LUN_ADD_INITIATOR")] ErrorFcLunAddInitiator = 354484736,
    [pbr::OriginalName("ERROR_UNMAP_LUN_FROM_FC_GROUP")] ErrorUnmapLunFromFcGroup = 355205120,
    [pbr::OriginalName("ERROR_DISABLE_FC_LUN")] ErrorDisableFcLun = 355205376,
    [pbr::OriginalName("ERROR_FC_LUN_REMOVE_INITIATOR")] ErrorFcLunRemoveInitiator = 355205632,
    [pbr::OriginalName("ERROR_FC_INITIATOR_NOT_EXIST")] ErrorFcInitiatorNotExist = 355467264,
    [pbr::OriginalName("ERROR_RENAME_FC_GROUP")] ErrorRenameFcGroup = 356515840,
    /// <summary>
    /// Error for NetWork 
    /// </summary>
    [pbr::OriginalName("ERROR_GET_SERVICE_BINDING_INFO")] ErrorGetServiceBindingInfo = 369360896,
    [pbr::OriginalName("ERROR_GET_NETWORK_INFO")] ErrorGetNetworkInfo = 370409472,
    [pbr::OriginalName("ERROR_GET_DOMAIN_SECURITY")] ErrorGetDomainSecurity = 371458048,
    [pbr::OriginalName("ERROR_GET_ISCSI_NETWORK_PORTAL")] ErrorGetIscsiNetworkPortal = 372506624,
    [pbr::OriginalName("ERROR_GET_QOS_INFO")] ErrorGetQosInfo = 386138112,
    [pbr::OriginalName("ERROR_ENABLE_QOS")] ErrorEnableQos = 386400256,
    [pbr::OriginalName("ERROR_QOS_GROUP_NOT_EXIST")] ErrorQosGroupNotExist = 386924544,
    [pbr::OriginalName("ERROR_QOS_GROUP_ALREADY_EXIST")] ErrorQosGroupAlreadyExist = 386924545,
    [pbr::OriginalName("ERROR_CREATE_QOS_GROUP")] ErrorCreateQosGroup = 386990080,
    [pbr::OriginalName("ERROR_DELETE_QOS_GROUP")] ErrorDeleteQosGroup = 387710976,
    [pbr::OriginalName("ERROR_QOS_POLICY_NOT_EXIST")] ErrorQosPolicyNotExist = 387973120,
    [pbr::OriginalName("ERROR_QOS_POLICY_ALREADY_EXIST")] ErrorQosPolicyAlreadyExist = 387973121,
    [pbr::OriginalName("ERROR_CREATE_QOS_POLICY")] ErrorCreateQosPolicy = 388038656,
    [pbr::OriginalName("ERROR_MODIFY_QOS_POLICY")] ErrorModifyQosPolicy = 388497408,
    [pbr::OriginalName("ERROR_DELETE_QOS_POLICY")] ErrorDeleteQosPolicy = 388759552,
    /// <summary>
    /// Error for File Service
    /// </summary>
    [pbr::OriginalName("ERROR_SHARED_FOLDER_NOT_EXIST")] ErrorSharedFolderNotExist = 536870912,
    [pbr::OriginalName("ERROR_CREATE_SHARED_FOLDER")] ErrorCreateSharedFolder = 536936448,
    [pbr::OriginalName("ERROR_CREATE_SHARED_FOLDER_ON_VOLUME")] ErrorCreateSharedFolderOnVolume = 536936704,
    /// <summary>
    /// Declaration order is not numeric order here: 536936449 follows 536936704. Sorting codes or
    /// comparing them with &lt; follows the numbers, not the order the members appear in.
    /// </summary>
    [pbr::OriginalName("ERROR_SHARED_FOLDER_ALREADY_EXIST")] ErrorSharedFolderAlreadyExist = 536936449,
    [pbr::OriginalName("ERROR_GET_SHARED_FOLDER_LIST")] ErrorGetSharedFolderList = 537133056,
    [pbr::OriginalName("ERROR_DELETE_SHARED_FOLDER")] ErrorDeleteSharedFolder = 537657344,
    [pbr::OriginalName("ERROR_VOLUME_HAS_OTHER_SHARED_FOLDER")] ErrorVolumeHasOtherSharedFolder = 537657345,
    [pbr::OriginalName("ERROR_HOST_NOT_EXIST")] ErrorHostNotExist = 537919488,
    [pbr::OriginalName("ERROR_ADD_NFS_ACL")] ErrorAddNfsAcl = 537985024,
    [pbr::OriginalName("ERROR_GET_NFS_ACL")] ErrorGetNfsAcl = 538181632,
    [pbr::OriginalName("ERROR_EDIT_NFS_ACL")] ErrorEditNfsAcl = 538443776,
    [pbr::OriginalName("ERROR_REMOVE_NFS_ACL")] ErrorRemoveNfsAcl = 538705920,
    /// <summary>
    /// Error for Network Service 
    /// </summary>
    [pbr::OriginalName("ERROR_NETWORK_SERVICE_GET_SETTINGS")] ErrorNetworkServiceGetSettings = 805568512,
    [pbr::OriginalName("ERROR_ENABLE_NETWORK_SERVICE")] ErrorEnableNetworkService = 805830656,
    /// <summary>
    /// Error for Snap Sync
    /// </summary>
    [pbr::OriginalName("ERROR_SNAPSYNC_GET_JOB_LIST")] ErrorSnapsyncGetJobList = 1074003968,
    /// <summary>
    /// Error for Snapshot Agent 
    /// </summary>
    [pbr::OriginalName("ERROR_SNAP_AGENT_REGISTER")] ErrorSnapAgentRegister = 1090584576,
    [pbr::OriginalName("ERROR_SNAP_AGENT_UNREGISTER")] ErrorSnapAgentUnregister = 1091305472,
    [pbr::OriginalName("ERROR_SNAP_AGENT_TAKE_SNAPSHOT")] ErrorSnapAgentTakeSnapshot = 1091633152,
    [pbr::OriginalName("ERROR_SNAP_AGENT_REVERT_SNAPSHOT")] ErrorSnapAgentRevertSnapshot = 1092091904,
    [pbr::OriginalName("ERROR_SNAP_AGENT_UPDATE_INFO")] ErrorSnapAgentUpdateInfo = 1093140480,
    /// <summary>
    /// Error for VSS 
    /// </summary>
    [pbr::OriginalName("ERROR_VSS_GET_SNAPSHOT_TASK_STATUS")] ErrorVssGetSnapshotTaskStatus = 1093926912,
  }

}

#endregion Designer generated code
