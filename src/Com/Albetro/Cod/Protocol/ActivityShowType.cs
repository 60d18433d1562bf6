#pragma warning disable 1591, 0612, 3021
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Albetro.Cod.Protocol {

  #region Enums
  /// <summary>
  /// Wire values shared with the server; an absent field reads as None (0).
  /// </summary>
  public enum ActivityShowType {
    [pbr::OriginalName("ActivityShowType_None")] None = 0,
    [pbr::OriginalName("ActivityShowType_Special")] Special = 1,
    [pbr::OriginalName("ActivityShowType_Login")] Login = 2,
  }
  #endregion
}

#pragma warning restore 1591, 0612
