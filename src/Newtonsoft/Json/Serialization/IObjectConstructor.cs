#if !(NET40 || NET35 || NET20 || MONOTOUCH || PORTABLE)

namespace Newtonsoft.Json.Serialization
{
	public delegate object ObjectConstructor<T>(params object[] args);
}
#endif
