using System;

namespace TortaTec
{
  /// <summary>
  /// Thrown by ToResponse on a TryItAgain reply, so that DoIt calls once more.
  /// </summary>
  public class TryItAgainException : Exception
  {
  }
}
