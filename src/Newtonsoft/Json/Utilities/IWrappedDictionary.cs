/*
 * Extends IDictionary with a getter-only UnderlyingDictionary typed object, so callers must cast
 * it.
 */
using System.Collections;
using System.Collections.Generic;

namespace Newtonsoft.Json.Utilities
{
  internal interface IWrappedDictionary : IDictionary
  {
    object UnderlyingDictionary { get; }
  }
}
