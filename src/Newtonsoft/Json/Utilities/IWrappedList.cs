#if !(DOTNET || PORTABLE40 || PORTABLE)
using System.Collections;
using System.Collections.Generic;

namespace Newtonsoft.Json.Utilities
{
  internal interface IWrappedList : IList
  {
    object UnderlyingList { get; }
  }
}
#endif
