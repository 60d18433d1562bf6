/*
 * Protobuf activity status values numbered 0 to 4, where OriginalName keeps each proto name; for
 * None that name is ActivityStatusNone.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Albetro.Cod.Protocol {

  #region Enums
  public enum ActivityStatus {
    [pbr::OriginalName("ActivityStatusNone")] None = 0,
    [pbr::OriginalName("Unopened")] Unopened = 1,
    [pbr::OriginalName("Processing")] Processing = 2,
    [pbr::OriginalName("Ended")] Ended = 3,
    [pbr::OriginalName("Closed")] Closed = 4,
  }

  #endregion
}
