/*
 * Protobuf activity tab values numbered 0 to 4, where OriginalName keeps the proto names, such as
 * ActivityTapType_Opened, for Google.Protobuf reflection to use.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Albetro.Cod.Protocol {

  #region Enums
  public enum ActivityTapType {
    [pbr::OriginalName("ActivityTapTypeNoe")] Noe = 0,
    [pbr::OriginalName("ActivityTapType_Opened")] Opened = 1,
    [pbr::OriginalName("ActivityTapType_WillOpen")] WillOpen = 2,
    [pbr::OriginalName("ActivityTapType_Special")] Special = 3,
    [pbr::OriginalName("ActivityTapType_Login")] Login = 4,
  }

  #endregion
}
