// Stand-in for the DSL Tools' utilities domain model (Microsoft.VisualStudio.Modeling.Utilities.UtilitiesModel):
// the base model that the designers inherit (InheritBaseModel "8dccb20a-...") and that the directive processors
// load into a template's store. Nothing the designers use lives in it.
using System;

namespace Microsoft.VisualStudio.Modeling.Utilities
{
	[MetaObject(UtilitiesModel.MetaModelGuidString, "UtilitiesModel")]
	public sealed class UtilitiesModel : SubStore
	{
		public const string MetaModelGuidString = "8dccb20a-ba4c-4f0e-97af-3d5101eb3e71";
		public UtilitiesModel(Partition partition) : base(partition, new Guid(MetaModelGuidString)) { }
	}
}
