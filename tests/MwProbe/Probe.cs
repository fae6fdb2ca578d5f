using PRISMA.Components;

namespace PRISMA.Tests
{
	/// <summary>A plain PRISMA component that only one middleware of a test holds.</summary>
	public class Probe : ComponentBase
	{
		public Probe(string name) : base(name) { }
	}
}
