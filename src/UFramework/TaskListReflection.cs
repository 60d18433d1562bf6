/*
 * Builds and caches the protobuf reflection descriptor for the TaskList and TaskList_ARRAY message
 * classes. A static constructor decodes embedded descriptor bytes and registers them with the
 * Google.Protobuf runtime, pairing each message class and its parser with its property names. The
 * Descriptor property returns that cached result, so the first access triggers the one-time setup.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  /// <summary>Holder for reflection information generated from Xlsx_proto/TaskList.proto</summary>
  public static class TaskListReflection {

    #region Descriptor
    /// <summary>File descriptor for Xlsx_proto/TaskList.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this getter, so the value is set by the
      // time it is read unless construction threw.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Any exception here, such as a FormatException from bad base64, surfaces as a
    /// TypeInitializationException on every later use of this class.
    /// </summary>
    static TaskListReflection() {
      // The string literals join into one base64 text whose bytes are a serialized file
      // descriptor; it is read only here, at type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chl4bHN4X3Byb3RvL1Rhc2tMaXN0LnByb3RvEgp1RnJhbWV3b3JrIpEFCghU",
            "YXNrTGlzdBIKCgJJZBgBIAEoBRIMCgROYW1lGAIgASgJEgwKBEljb24YAyAB",
            "KAkSEAoIVGFza1R5cGUYBCABKAUSEAoITmV4dFRhc2sYBSADKAUSGwoTVGFz",
            "a0Rpc3BsYXlCdWlsZGluZxgGIAEoBRIbChNUYXNrRGlzcGxheVVubG9ja0x2",
            "GAcgASgFEhkKEVRhc2tHcm91cFNlcXVlbmNlGAggASgFEhEKCVRhc2tHcm91",
            "cBgJIAEoBRIUCgxUYXNrU2VxdWVuY2UYCiABKAUSEwoLRGVzY3JpcHRpb24Y",
            "CyABKAkSEAoIRGVjc1R5cGUYDCABKAUSEQoJRGVzY1ZhbHVlGA0gASgJEhEK",
            "CURlY3NUeXBlMhgOIAEoBRISCgpEZXNjVmFsdWUyGA8gASgJEg8KB0FpbVR5",
            "cGUYECABKAkSDgoGUGFyYW0xGBEgASgFEg4KBlBhcmFtMhgSIAEoBRIQCghB",
            "aW1Db3VudBgTIAEoBRIUCgxBaW1Db3VudFR5cGUYFCABKAUSEAoIQWN0aXZp",
            "dHkYFSABKAUSEQoJUXVldWVUeXBlGBYgASgFEhEKCVRhc2tHb0lEMRgXIAEo",
            "BRIRCglUYXNrR29JRDIYGCABKAUSDgoGR29UeXBlGBkgASgFEhEKCVNjZW5l",
            "TmFtZRgaIAEoBRIRCglQcmludE5hbWUYGyABKAkSEAoIUmVjdFR5cGUYHCAB",
            "KAUSDwoHR29WYWx1ZRgdIAEoCRIPCgdHb0NvdW50GB4gASgFEhYKDlJld2Fy",
            "ZFJlc291cmNlGB8gAygFEhAKCFJld2FyZFNDGCAgASgFEg4KBkRyb3BJZBgh",
            "IAEoBRISCgpEcm9wU2hvd0lkGCIgASgFIjUKDlRhc2tMaXN0X0FSUkFZEiMK",
            "BWl0ZW1zGAEgAygLMhQudUZyYW1ld29yay5UYXNrTGlzdGIGcHJvdG8z"));
      // The empty array declares no dependency files, and each name list must follow the field
      // order inside the descriptor bytes; the trailing nulls supply no extra per-message
      // metadata.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.TaskList), global::UFramework.TaskList.Parser, new[]{ "Id", "Name", "Icon", "TaskType", "NextTask", "TaskDisplayBuilding", "TaskDisplayUnlockLv", "TaskGroupSequence", "TaskGroup", "TaskSequence", "Description", "DecsType", "DescValue", "DecsType2", "DescValue2", "AimType", "Param1", "Param2", "AimCount", "AimCountType", "Activity", "QueueType", "TaskGoID1", "TaskGoID2", "GoType", "SceneName", "PrintName", "RectType", "GoValue", "GoCount", "RewardResource", "RewardSC", "DropId", "DropShowId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.TaskList_ARRAY), global::UFramework.TaskList_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
