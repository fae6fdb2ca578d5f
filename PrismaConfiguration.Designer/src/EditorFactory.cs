/*
 * Supplies the designer's editor plumbing: it creates the document data and view for an opened
 * file and adds the diagram's connector tools to the toolbox. GetToolboxItems starts from the base
 * items and appends seven connectors. Each connector is built by CreateConnectorToolboxItem from a
 * link name, a fixed position, a bitmap resource name and a filter string. Captions and bitmaps
 * are looked up by name through GetResource, which searches Designer_Resource first and
 * Properties.Resources second. A missing caption falls back to its resource key, while a missing
 * bitmap fails a debug assertion and yields null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.EnterpriseTools.Shell;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Shell.Interop;
using TORRADOR.DALLARIA.PrismaConfiguration.Designer.Diagram;

namespace TORRADOR.DALLARIA.PrismaConfiguration.Designer
{
	/// <summary>
	/// Editor factory for the PrismaConfiguration Designer
	/// </summary>
	[CLSCompliant(false)]
	[Guid("fca3ddcd-2dc0-491a-bb17-96aedca71b52")]
	public class EditorFactory : ModelingEditorFactory
	{
		#region Toolbox positions
		/// <summary>
		/// Positions 4 through 10 order the connectors within the toolbox tab; each constant pairs
		/// with the filter string of the same link below.
		/// </summary>
		protected const int EnlaceCnctJoint_CnctJoint_Belongs_Robot_RobotPosition = 4;
		protected const int EnlaceActuator_Actuator_Belongs_Robot_RobotPosition = 5;
		protected const int EnlaceSensor_Sensor_Belongs_Robot_RobotPosition = 6;
		protected const int EnlaceattActJointActuatorCnctJointPosition = 7;
		protected const int Enlacebinding1RobotCnctJointPosition = 8;
		protected const int EnlaceAttSenJointCnctJointSensorPosition = 9;
		protected const int Enlacebinding2RobotCnctJointPosition = 10;
		#endregion

		#region Toolbox filter strings
		/// <summary>
		/// Each value repeats its own constant's name and becomes the Allow filter of the connector
		/// item with the same link name in GetToolboxItems.
		/// </summary>
		public const string EnlaceCnctJoint_CnctJoint_Belongs_Robot_RobotFilterString = "EnlaceCnctJoint_CnctJoint_Belongs_Robot_RobotFilterString";
		public const string EnlaceActuator_Actuator_Belongs_Robot_RobotFilterString = "EnlaceActuator_Actuator_Belongs_Robot_RobotFilterString";
		public const string EnlaceSensor_Sensor_Belongs_Robot_RobotFilterString = "EnlaceSensor_Sensor_Belongs_Robot_RobotFilterString";
		public const string EnlaceattActJointActuatorCnctJointFilterString = "EnlaceattActJointActuatorCnctJointFilterString";
		public const string Enlacebinding1RobotCnctJointFilterString = "Enlacebinding1RobotCnctJointFilterString";
		public const string EnlaceAttSenJointCnctJointSensorFilterString = "EnlaceAttSenJointCnctJointSensorFilterString";
		public const string Enlacebinding2RobotCnctJointFilterString = "Enlacebinding2RobotCnctJointFilterString";
		#endregion

		/// <summary>
		/// Initializes a new instance of <see cref="EditorFactory"/> for the given package
		/// </summary>
		public EditorFactory(PrismaConfigurationPackage package) : base(package) { }

		/// <summary>
		/// Maps a logical view to a physical view
		/// </summary>
		protected override string MapLogicalView(Guid logicalView, object viewContext)
		{
			// Every logical view maps to the same empty physical view name, whatever logicalView
			// or viewContext holds.
			return "";
		}

		/// <summary>
		/// Creates the document data for the given file
		/// </summary>
		protected override DocData CreateDocData(string fileName, IVsHierarchy hierarchy, uint itemId)
		{
			// The file name, hierarchy and item id are ignored; every call returns a new
			// PrismaConfigurationDocData bound to this factory.
			return new PrismaConfigurationDocData(ServiceProvider, this);
		}

		/// <summary>
		/// Creates the document view for the given document data
		/// </summary>
		protected override DocView CreateDocView(DocData docData, string physicalView, out string editorCaption)
		{
			// The caption is set to the empty string for every view.
			editorCaption = "";
			return new PrismaConfigurationDocView(docData, ServiceProvider);
		}

		/// <summary>
		/// Returns the base toolbox items followed by the designer's connector items
		/// </summary>
		public override ModelingToolboxItem[] GetToolboxItems()
		{
			// Copying the base items first keeps them ahead of the connectors in the returned
			// array.
			List<ModelingToolboxItem> items = new List<ModelingToolboxItem>(base.GetToolboxItems());

			// Five connectors use the "Binding" bitmap and two use "Attachment"; each caption key
			// is the link name plus "Caption", for example "Enlacebinding1RobotCnctJointCaption".
			items.Add(CreateConnectorToolboxItem("EnlaceCnctJoint_CnctJoint_Belongs_Robot_Robot", EnlaceCnctJoint_CnctJoint_Belongs_Robot_RobotPosition, "Binding", EnlaceCnctJoint_CnctJoint_Belongs_Robot_RobotFilterString));
			items.Add(CreateConnectorToolboxItem("EnlaceActuator_Actuator_Belongs_Robot_Robot", EnlaceActuator_Actuator_Belongs_Robot_RobotPosition, "Binding", EnlaceActuator_Actuator_Belongs_Robot_RobotFilterString));
			items.Add(CreateConnectorToolboxItem("EnlaceSensor_Sensor_Belongs_Robot_Robot", EnlaceSensor_Sensor_Belongs_Robot_RobotPosition, "Binding", EnlaceSensor_Sensor_Belongs_Robot_RobotFilterString));
			items.Add(CreateConnectorToolboxItem("EnlaceattActJointActuatorCnctJoint", EnlaceattActJointActuatorCnctJointPosition, "Attachment", EnlaceattActJointActuatorCnctJointFilterString));
			items.Add(CreateConnectorToolboxItem("Enlacebinding1RobotCnctJoint", Enlacebinding1RobotCnctJointPosition, "Binding", Enlacebinding1RobotCnctJointFilterString));
			items.Add(CreateConnectorToolboxItem("EnlaceAttSenJointCnctJointSensor", EnlaceAttSenJointCnctJointSensorPosition, "Attachment", EnlaceAttSenJointCnctJointSensorFilterString));
			items.Add(CreateConnectorToolboxItem("Enlacebinding2RobotCnctJoint", Enlacebinding2RobotCnctJointPosition, "Binding", Enlacebinding2RobotCnctJointFilterString));

			return items.ToArray();
		}

		/// <summary>
		/// Builds a toolbox item for a connector that is only available on the diagram
		/// </summary>
		private static ModelingToolboxItem CreateConnectorToolboxItem(string linkName, int position, string bitmapName, string filterString)
		{
			// With nameIfMissing true, a missing caption becomes the key itself, so the item shows
			// "EnlaceAttSenJointCnctJointSensorCaption" rather than nothing.
			string caption = GetResource(linkName + "Caption", true) as string;
			// The bitmap lookup has no fallback; a missing bitmap asserts in debug builds and null
			// is passed on to the item.
			Bitmap bitmap = GetResource(bitmapName) as Bitmap;
			// The Require entry limits the item to designers carrying the
			// "PrismaConfigurationDiagram" filter; the Allow entry adds the link-specific string.
			ToolboxItemFilterAttribute[] filters = new ToolboxItemFilterAttribute[]
			{
				new ToolboxItemFilterAttribute("PrismaConfigurationDiagram", ToolboxItemFilterType.Require),
				new ToolboxItemFilterAttribute(filterString, ToolboxItemFilterType.Allow)
			};
			// Ids derive from the link name, for example
			// "Enlacebinding2RobotCnctJointToolBoxItemId" and
			// "Enlacebinding2RobotCnctJointHelpId"; the tab id is the tab name plus "Id". No
			// prototype is passed, so the item carries no element group.
			return new ModelingToolboxItem(
				linkName + "ToolBoxItemId",
				position,
				caption,
				bitmap,
				Designer_Resource.ToolboxTab + "Id",
				Designer_Resource.ToolboxTab,
				linkName + "HelpId",
				(string)null,
				(ElementGroupPrototype)null,
				filters);
		}

		/// <summary>
		/// Gets a resource by name from the designer resources
		/// </summary>
		internal static object GetResource(string resourceName)
		{
			// This form treats a missing resource as an error instead of returning its name.
			return GetResource(resourceName, false);
		}

		/// <summary>
		/// Gets a resource by name, looking first in the diagram resources and then in the project resources
		/// </summary>
		/// <param name="resourceName">The resource name</param>
		/// <param name="nameIfMissing">Return the resource name when the resource is not found</param>
		internal static object GetResource(string resourceName, bool nameIfMissing)
		{
			object resource = null;
			// Instance is in the flags, but GetValue is called with a null target, so only static
			// properties can actually be read.
			BindingFlags flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic;
			PropertyInfo property = typeof(Designer_Resource).GetProperty(resourceName, flags);
			if (property != null)
			{
				resource = property.GetValue(null, null);
			}
			else
			{
				// Project resources are searched only when Designer_Resource has no property of
				// that name; if the property exists but returns null, this branch is skipped.
				PropertyInfo projectProperty = typeof(Properties.Resources).GetProperty(resourceName, flags);
				if (projectProperty != null)
				{
					resource = projectProperty.GetValue(null, null);
				}
			}

			// Null here covers both a property that was not found and a property whose value is
			// null.
			if (resource == null)
			{
				if (nameIfMissing)
				{
					return resourceName;
				}
				// Debug.Assert is not compiled into release builds, so there the method simply
				// returns null to the caller.
				Debug.Assert(false, string.Format(CultureInfo.CurrentCulture, "Missing resource {0} expected in Designer\\Diagram\\Designer.Resource.resx", resourceName));
			}
			return resource;
		}
	}
}
