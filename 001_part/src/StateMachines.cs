internal static class StateMachines
{
  /// <summary>
  /// Callback that receives one value of type T and returns nothing.
  /// </summary>
  internal delegate void ResultHandler<T>(T value);
}
