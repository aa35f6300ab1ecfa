/*
 * Declares delegate shapes: a parameterless typed factory, an untyped zero-argument function, and
 * a call taking a target plus arguments.
 */
using System.Runtime.CompilerServices;
using Newtonsoft.Json.Serialization;

namespace Newtonsoft.Json.Utilities
{
	internal delegate T Creator<T>();
	public delegate object D1();
	internal delegate TResult MethodCall<T, TResult>(T target, params object[] args);
}
