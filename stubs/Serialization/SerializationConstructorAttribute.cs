// Stand-in for the SerializationConstructor attribute that the DSL Tools generator puts on the
// (Store, ModelDataBag) constructors of generated domain classes; no served library holds it.
// It marks the constructor and does nothing else: the stand-in store builds elements through
// their factory creators.
using System;

namespace System.Runtime.Serialization
{
	[AttributeUsage(AttributeTargets.Constructor)]
	public sealed class SerializationConstructorAttribute : Attribute
	{
	}
}
