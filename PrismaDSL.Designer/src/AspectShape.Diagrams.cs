/*
 * Supplies the fixed drawing description for AspectShape. It defines a centred name decorator at
 * the top and an expand/collapse control at the bottom, plus seven list compartments with light
 * blue headers and white bodies. Each compartment is tied to an aspect relationship through meta
 * ids. It also sets a default size of 3 by 2 inches and a rectangle outline. Fill and outline
 * colours are kept in per-instance fields that start white and black. The description and mapping
 * arrays are static readonly fields built once, and the overrides hand back those same instances
 * to every AspectShape. Decorator and compartment names in the description arrays must match the
 * names used in the mapping arrays, since the mappings refer to them by string.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Diagrams.GraphObject;
using Microsoft.VisualStudio.Modeling.Utilities;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	#region AspectShape
	public partial class AspectShape
	{
		/// <summary>
		/// AspectShape MetaClass Guid
		/// </summary>
		public const string MetaClassGuidString = "3d7af369-dc91-40c9-a1f0-e2ab7a960c93";

		/// <summary>
		/// AspectShape MetaClass Guid
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);

		#region Description decorators
		/// <summary>
		/// ResourceOrId looks up the caption in the designer resources and falls back to the key
		/// itself when no resource exists.
		/// </summary>
		private static readonly DecoratorDescription[] decoratorDescriptions = new DecoratorDescription[]{
			new TextShapeDecoratorDescription("NameInnerTopCenterTextDecorator"
				, ShapeDecoratorPosition.InnerTopCenter
				, ResourceOrId("AspectShapeNameInnerTopCenterTextDecorator"))
			, new ExpandCollapseDecoratorDescription("ExpandCollapse", ShapeDecoratorPosition.InnerBottomCenter)};

		/// <summary>
		/// Gets the decorator description for AspectShape.
		/// </summary>
		/// <returns></returns>
		public override DecoratorDescription[] GetDecoratorDescriptions()
		{
			// Returns the same array instance on each call, so every AspectShape shares it.
			return decoratorDescriptions;
		}
		#endregion

		#region Mapping decorators
		/// <summary>
		/// Binds the name decorator, by its string name, to the meta attribute id whose value it
		/// displays.
		/// </summary>
		private static readonly DecoratorMapping[] decoratorMappings = new DecoratorMapping[]{
					new SimpleDecoratorMapping("NameInnerTopCenterTextDecorator", "ab09bbe1-3121-458d-834f-2dc0769ce683")};

		/// <summary>
		/// Gets the decorator mappings for AspectShape.
		/// </summary>
		/// <returns></returns>
		public override DecoratorMapping[] GetDecoratorMappings()
		{
			return decoratorMappings;
		}
		#endregion

		#region Description compartments
		/// <summary>
		/// Seven compartments, drawn in this array's order; both colours are marked
		/// Variability.Text.
		/// </summary>
		private static readonly CompartmentDescription[] compartmentDescriptions = new CompartmentDescription[]{
			new ListCompartmentDescription("AttributesCompartment"
				, ResourceOrId("AttributeCaption"), Color.LightBlue, Variability.Text, Color.White, Variability.Text),
			new ListCompartmentDescription("ServicesCompartment"
				, ResourceOrId("ServiceCaption"), Color.LightBlue, Variability.Text, Color.White, Variability.Text),
			new ListCompartmentDescription("Valuations"
				, ResourceOrId("ValuationsCaption"), Color.LightBlue, Variability.Text, Color.White, Variability.Text),
			new ListCompartmentDescription("Precondition"
				, ResourceOrId("PreconditionCaption"), Color.LightBlue, Variability.Text, Color.White, Variability.Text),
			new ListCompartmentDescription("IntegrityConstraints"
				, ResourceOrId("IntegrityConstraintsCaption"), Color.LightBlue, Variability.Text, Color.White, Variability.Text),
			new ListCompartmentDescription("PlayedRoles"
				, ResourceOrId("PlayedRolesCaption"), Color.LightBlue, Variability.Text, Color.White, Variability.Text),     
			new ListCompartmentDescription("Transactions"
				, ResourceOrId("TransactionsCaption"), Color.LightBlue, Variability.Text, Color.White, Variability.Text)};

		/// <summary>
		/// Gets the compartment descriptions for AspectShape.
		/// </summary>
		/// <returns></returns>
		public override CompartmentDescription[] GetCompartmentDescriptions()
		{
			// Returns the shared static array rather than a copy.
			return compartmentDescriptions;
		}
		#endregion

		#region Mapping compartments
		/// <summary>
		/// Each entry gives a compartment name matching one in compartmentDescriptions, a meta id,
		/// the domain relationship type that supplies the list items, and three further meta ids
		/// the mapping constructor takes.
		/// </summary>
		private static readonly CompartmentMapping[] compartmentMappings = new CompartmentMapping[]{
					new ListCompartmentMapping("AttributesCompartment"
						, "663fe9f3-8642-4c23-998d-928bb1b2861d", typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.AspectHasAttribute)
						, "d40e6773-50a3-4f2a-8c72-7cdd943f3225", "b5b88435-5d1a-4583-b911-a19b0ec6845d", "a3a9d70d-bc29-4d6d-9ef1-6b60c12e2236")
					, new ListCompartmentMapping("ServicesCompartment"
						, "ab09bbe1-3121-458d-834f-2dc0769ce683", typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.AspectHasAService)
						, "661ac416-e6ac-45d4-90d4-a1cf8057e72c", "ec048140-b985-4533-bf2b-d033ef31827e", "b91badf4-aff4-4da8-9045-2d05089d8a12")	
					, new ListCompartmentMapping("Valuations"
						, "4f9f2c1b-61ed-4bc2-bc61-e5e4551187bd", typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.AspectHasValuation)
						, "9ec46102-8e63-4677-8d9d-e83b5feace7e", "5cb333d0-9b35-453a-8c52-82ddfbc848b1", "52df8e33-8037-46b0-92a8-2fd5e1b37e1a")		
					, new ListCompartmentMapping("Precondition"
						, "99f37157-02f1-49f9-8cc1-d07003bf0dc8", typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.AspectHasPrecondition)
						, "e9d04c3a-cd97-4c61-8e60-911c6cdb1a4b", "74db7d32-4c7e-4988-b403-0989990b0f4f", "c543cb17-3451-4a2a-8a59-118d9ed1c9f3")
					, new ListCompartmentMapping("IntegrityConstraints"
						, "a1dc38b7-30d3-4e13-aeb3-22a0c5a1233f", typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.AspectHasConstraint)
						, "6b407275-61b9-4ed2-92d8-5e51ae8a8f67", "c26163ff-1a68-4d63-ac78-d655b606c15e", "e28c8592-0160-45a4-8a2e-39558eff00a4")	
					, new ListCompartmentMapping("PlayedRoles"
						, "ab09bbe1-3121-458d-834f-2dc0769ce683", typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.AspectHasPlayedRole)
						, "37924c90-d721-4250-92ab-49d75544d662", "2d532910-5c9f-4d07-a0c5-a5f5770fb612", "e85d9b97-4bb6-428f-9d0d-00919a42f51c")
					, new ListCompartmentMapping("Transactions"
						, "ab09bbe1-3121-458d-834f-2dc0769ce683", typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.AspectHasOperation)
						, "4d30fc36-b212-4e72-9cfa-bd7118daa085", "34457250-75a8-4996-ae9c-07e0bc73541d", "b9fe3c87-4e38-4f52-9b65-1224fde634bb")
		};

		/// <summary>
		/// Gets the compartment mappings for AspectShape.
		/// </summary>
		/// <returns></returns>
		public override CompartmentMapping[] GetCompartmentMappings()
		{
			// Returns the shared static array rather than a copy.
			return compartmentMappings;
		}
		#endregion

		/// <summary>
		/// if true, the optional second compartment header will be displayed
		/// </summary>
		public override  bool IsSingleCompartmentHeaderVisible
		{
			// Always true for this shape.
			get { return true; }
		}
		#region Default size
		/// <summary>
		/// The default size of the diagram element in inches. Determines the size of the element when it is dropped from the toolbox onto the diagram.
		/// </summary>
		public override SizeD DefaultSize
		{
			// Width 3 and height 2 inches.
			get { return new SizeD(3.0d, 2.0d); }
		}
		#endregion

		#region Shape geometry
		/// <summary>
		/// The ShapeGeometry object to be used by instances of this shape.
		/// </summary>
		public override ShapeGeometry ShapeGeometry
		{
			get
			{
				// The shared rectangle geometry, so hit testing and outline follow the bounding
				// box.
				return ShapeGeometries.Rectangle;
			}
		}
		#endregion

		#region FillColor override.
		/// <summary>
		/// Per-instance value behind FillColorStorage, starting white.
		/// </summary>
		private Color fillColorStorage = Color.White;

		/// <summary>
		/// FillColor Storage handler
		/// </summary>
		[Variability(Variability.Color)]
		protected override Color FillColorStorage
		{
			// The getter and setter read and write only the field.
			get
			{
				return fillColorStorage;
			}
			set
			{
				fillColorStorage = value;
			}
		}
		#endregion

		#region OutlineColor override.
		/// <summary>
		/// Per-instance value behind OutlineColorStorage, starting black.
		/// </summary>
		private Color outlineColorStorage = Color.Black;

		/// <summary>
		/// OutlineColor Storage handler
		/// </summary>
		[Variability(Variability.Color)]
		protected override Color OutlineColorStorage
		{
			// The getter and setter read and write only the field.
			get
			{
				return outlineColorStorage;
			}
			set
			{
				outlineColorStorage = value;
			}
		}
		#endregion
	}
	#endregion

}
