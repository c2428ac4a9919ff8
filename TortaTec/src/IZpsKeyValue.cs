/*
 * Declares a read-only key and value pair with an editable flag.
 */
namespace TortaTec
{
  #pragma warning disable 1591

  #region WebApi

  internal interface IZpsKeyValue
  {
    string Key { get;}

    object Value { get;}

    bool Editable { get;}
  }
  #endregion
}
