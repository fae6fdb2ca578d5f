/*
 * Supplies the drop-down list for a port's played-role property in the property grid.
 * GetStandardValues takes the port behind the selected presentation element and collects the
 * distinct played-role names from the aspects of the port's architectural element. When that
 * element is a Sistem, MakeSystemPlayedRolesList recurses through its nested elements. Both
 * methods add into one shared StringCollection, so a name found at several levels is listed once.
 */
using System;
using System.Drawing.Design;
using System.Collections.Specialized;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Design;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Diagrams.Design;
using Microsoft.VisualStudio.Modeling.Diagrams.ExtensionEnablement;
using Microsoft.Win32;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Microsoft.VisualStudio.Modeling.Shell;
using DomainModelResx = TORRADOR.DALLARIA.PrismaDSL.DomainModel.DomainModel_Resource;
using Microsoft.VisualStudio.EnterpriseTools.ArchitectureTools;
namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	#region ArchitecturalElementPlayedRoleTypeConverter

	/// <summary>
	/// Offers the played roles of the architectural element a port belongs to
	/// (including those of nested elements of a system) as standard values.
	/// </summary>
	internal class ArchitecturalElementPlayedRoleTypeConverter : StringConverter
	{
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			// Returning true makes the list exclusive, so only listed values can be chosen.
			return true;
		}

		public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			Port port = null;
			StringCollection playedRoles = new StringCollection();

			// If the instance is not a presentation element, nothing is collected and the list
			// holds only the trailing empty entry.
			if (context.Instance is PresentationElement)
			{
				PresentationElement presentation = context.Instance as PresentationElement;
				if (presentation.ModelElement is Port)
				{
					port = presentation.ModelElement as Port;

					if (port.ArchitecturalElement != null && port.ArchitecturalElement.Aspects != null)
					{
						foreach (Aspect aspect in port.ArchitecturalElement.Aspects)
						{
							foreach (PlayedRole playedRole in aspect.PlayedRoles)
							{
								// Names are compared exactly, so roles with the same name in
								// different aspects appear once.
								if (!playedRoles.Contains(playedRole.Name))
								{
									playedRoles.Add(playedRole.Name);
								}
							}
						}
					}

					if (port.ArchitecturalElement is Sistem)
					{
						Sistem system = port.ArchitecturalElement as Sistem;
						MakeSystemPlayedRolesList(ref playedRoles, system);
					}
				}
				else
				{
					// A presentation element whose model element is not a port yields "none" plus
					// the empty entry.
					playedRoles.Add("none");
				}
			}

			// The empty entry is appended without the duplicate check, so the value can be
			// cleared.
			playedRoles.Add("");
			return new TypeConverter.StandardValuesCollection(playedRoles);
		}

		/// <summary>
		/// Walks depth-first: each child's roles are added before descending into it, so shallower
		/// names precede deeper ones.
		/// </summary>
		private void MakeSystemPlayedRolesList(ref StringCollection played_roles, Sistem system)
		{
			foreach (ArchitecturalElement element in system.ArchitecturalElements)
			{
				foreach (Aspect aspect in element.Aspects)
				{
					foreach (PlayedRole playedRole in aspect.PlayedRoles)
					{
						if (!played_roles.Contains(playedRole.Name))
						{
							played_roles.Add(playedRole.Name);
						}
					}
				}

				if (element is Sistem)
				{
					Sistem subsystem = element as Sistem;
					MakeSystemPlayedRolesList(ref played_roles, subsystem);
				}
			}
		}
	}

	#endregion
}
