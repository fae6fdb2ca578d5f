using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio;
using Microsoft.VisualStudio.EnterpriseTools.Shell;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Shell;
using Microsoft.VisualStudio.Modeling.ArtifactMapper;
using Microsoft.VisualStudio.Modeling.Utilities;
using Microsoft.VisualStudio.Modeling.Validation;
using Microsoft.VisualStudio.TextTemplating.VSHost;
using TORRADOR.DALLARIA.PrismaConfiguration.DomainModel;

namespace TORRADOR.DALLARIA.PrismaConfiguration.Designer
{
	/// <summary>
	/// DocData is the central repository of state information and services for your document type.
	/// </summary>
	[CLSCompliant(false)]
	public class PrismaConfigurationDocData : ImsDocData
	{
		// Stores validation controller for current model.
		private VsValidationController validationController;
		private ErrorListObserver errorListObserver;

		internal PrismaConfigurationDocData( IServiceProvider serviceProvider, EditorFactory editorFactory )
			: base( serviceProvider, editorFactory )
		{
		}

		/// <summary>
		/// Used by the ArtCore infrastructure to determine whether or not it should name the substores by
		/// name or by index when it constructs the substores.
		/// </summary>
		protected override bool IdentifySubStoresByName
		{
			get
			{
				// Substores are keyed by name rather than by index.
				return true;
			}
		}
		
		/// <summary>
		/// Adds display name redirection support for the properties of the current Store
		/// once the meta models have been loaded.
		/// <seealso cref="Shell.PrismaConfigurationPropertyDescriptionRedirector"/>
		/// </summary>
		/// <param name="storeKey">String-based key used to access the store</param>
		/// <param name="store">A ModelStore instance</param>
		protected override void AfterMetaModelsLoaded(object storeKey, Store store)
		{
			// The redirector is constructed for its side effects on the store; the instance is not
			// kept.
			new TORRADOR.DALLARIA.PrismaConfiguration.Designer.Shell.PrismaConfigurationPropertyDescriptionRedirector( ServiceProvider, Store );
		}

        /// <summary>
        /// Contains the types that are to be loaded as partition mapped in addition to dsl defind domain models.
        /// </summary>
        /// <param name="domainModels"></param>
        protected override void AddDesignerSpecificDomainModels(IList domainModels)
        {
            // The domain model and the designer are both added, so the diagram partition is mapped
            // next to the model.
            domainModels.Add(typeof(DomainModel.PrismaConfiguration));

			// add the diagram partition mapping
			domainModels.Add( typeof( PrismaConfigurationDesigner ) );
		}
        #region IDocData Implementation of Format List

        /// <summary>
        /// string displayed on the warning dialog of external modification
        /// </summary>
        protected override string FormatList
        {
            get {
                String formatList = EditorFactory.GetResource("FormatList") as string;
                // The resource stores line breaks as '|', and they are turned into newlines for
                // the dialog text.
                return formatList.Replace("|", "\n");
            }
        }

        #endregion

        /// <summary>
        /// Used by the session manager
        /// </summary>
        /// <returns>an enhanced set of designer callbacks that include logic to support intellisense in property panels</returns>
        public override DefaultDesignerCallbacks CreateDefaultDesignerCallbacks()
        {
            return new TORRADOR.DALLARIA.PrismaConfiguration.Designer.Shell.DesignerCallbacks(ServiceProvider);
        }

        /// <summary>
        /// No element providers are supplied for artifact links.
        /// </summary>
        protected override ElementProvider[] GetElementProviders(Store store, object storeKey)
        {
            // An empty array, not null, so callers can iterate without a check.
            return new ElementProvider[0];
        }

		internal VsValidationController ValidationController
		{
			get
			{
				// Created lazily on first use. The observer is created and attached together with
				// the controller, so the two always exist as a pair until disposal.
				if( validationController == null )
				{
					validationController = new VsValidationController( ServiceProvider );
					errorListObserver = new ErrorListObserver( ServiceProvider );
					validationController.AddObserver( errorListObserver );
				}
				return validationController;
			}
		}

		/// <summary>
		/// Clears the validation messages and detaches the error list observer before disposing.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose( bool disposing )
		{
			// The base disposal runs in finally, so it still happens if clearing messages or
			// detaching the observer throws.
			try
			{
				if( validationController != null )
				{
					// Clear out existing messages to prevent accumulation across DocData disposal
					validationController.ClearMessages();
					if( errorListObserver != null )
					{
						// Clear out existing error list items to prevent accumulation across DocData disposal
						validationController.RemoveObserver( errorListObserver );
						errorListObserver.Dispose();
						errorListObserver = null;
					}
					
				
					// Explicitly set this to null so that we force the creation of a new validation controller the next time we are instantiated
					// This is to prevent stale messages from lingering around between opening and closing the model
					// See ValidationController property getter for how this gets created
					validationController = null;
				}
			}
			finally
			{
				base.Dispose( disposing );
			}
		}

		/// <summary>
		/// Validate before saving.
		/// </summary>
		/// <param name="fileName"></param>
		protected override void Save( string fileName )
		{
			// Defaults to Yes so that a model passing validation is saved without prompting.
			DialogResult saveResult = DialogResult.Yes;

			// The categories validated before saving
			ValidationCategory saveContextCategories = ValidationCategory.Menu | ValidationCategory.Save;

			// Verify that the model is in a save-able state before performing the save
			if( !ValidationController.Validate( Store, saveContextCategories ) )
			{
				// If the validation failed, open a dialog querying whether or not to save anyway
				saveResult = PackageUtility.ShowMessageBox( ServiceProvider, Diagram.Designer_Resource.SaveValidationFailed,
					OLEMSGBUTTON.OLEMSGBUTTON_YESNO, OLEMSGDEFBUTTON.OLEMSGDEFBUTTON_SECOND, OLEMSGICON.OLEMSGICON_QUERY );
			}

			// Proceed if the user clicks "yes" or the validation succeeded
			if( saveResult == DialogResult.Yes )
			{
				base.Save( fileName );
			}
			else
			{
				// Otherwise we throw a COMException to stop saving (this is the only way to halt the invocation stack triggered by the save command)
				throw new COMException( Diagram.Designer_Resource.SaveOperationCancelled, VSConstants.E_ABORT );
			}
		}

		protected override Type DiagramMappedElementType
		{
			get
			{
				// The diagram is mapped to ConfigurationModel, the same type used as the XML root.
				return typeof( DomainModel.ConfigurationModel );
			}
		}

		/// <summary>
		/// Creates the root model element the diagram is mapped to.
		/// </summary>
		protected override ModelElement CreateDefaultDiagramMappedElement()
		{
			// Creates the root element in this DocData's store when no existing one is mapped.
			TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel diagramMappedElement = DomainModel.ConfigurationModel.CreateConfigurationModel( Store );
			return diagramMappedElement;
		}

		/// <summary>
		/// The type of the root XML element in the persisted file.
		/// </summary>
		protected override Type XmlSerializationRootType
		{
			get
			{
				return typeof( DomainModel.ConfigurationModel );
			}
		}

		/// <summary>
		/// Creates a new diagram instance for the mapped element. The diagram is not added to the document here.
		/// </summary>
		/// <param name="mappedElement">"The mapped element is the root element as defined in the
		/// XmlSerializationRootType property."</param>
		/// <returns></returns>
		protected override Microsoft.VisualStudio.Modeling.Utilities.Diagram CreateDefaultDiagram( ModelElement mappedElement )
		{
            PrismaConfigurationDiagram diagram = null;
			// The mappedElement parameter is not used; the diagram is created in the same store
			// and linked by the base class.
			diagram = PrismaConfigurationDiagram.CreatePrismaConfigurationDiagram( Store );
			return diagram;
		}
	}


	#region NamedElement Rules
	[Microsoft.VisualStudio.Modeling.RuleOnAttribute( typeof( NamedElement ), FireTime = TimeToFire.TopLevelCommit )]
	internal sealed class NamedElementAddRule : AddRule
	{
		public override void ElementAdded( ElementAddedEventArgs e )
		{
			SetNameAttribute( e );
		}
		private void SetNameAttribute( ElementAddedEventArgs e )
		{
            //Remove spaces from name
			NamedElement namedElement = e.ModelElement as NamedElement;
			// Leading and trailing spaces are trimmed first, so a name with only outer spaces
			// yields one part and is not reassigned.
			string name = namedElement.Name.Trim();
			string[] namelist = name.Split(' ');
			// Inner spaces are removed by splitting and rejoining, e.g. "Main Robot Arm" becomes
			// "MainRobotArm". Runs of spaces give empty parts, which join to nothing. An empty
			// name stays unchanged.
			if( namelist.Length > 1 )
			{
				string newname = "";
				for( int i = 0; i < namelist.Length; i++ )
					newname = newname + namelist[i];
				namedElement.Name = newname;
			}
			
		}
	}

	[Microsoft.VisualStudio.Modeling.RuleOnAttribute(  typeof(NamedElement), FireTime = TimeToFire.TopLevelCommit )]
	internal sealed class NamedElementChangeRule : ChangeRule
	{
		public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
		{
            NamedElement namedElement = e.ModelElement as NamedElement;
            // Only changes to the Name attribute are handled; other attribute changes pass through
            // untouched.
            if (e.MetaAttribute.Id == NamedElement.NameMetaAttributeGuid)
                {
                    string oldVal = e.OldValue.ToString();
                    string newVal = e.NewValue.ToString();
                    string[] oldnamelist = oldVal.Split('_');
                    // Keeps only the part of the old name before its first underscore as a prefix.
                    // An old name with no underscore gives the whole old name as the prefix.
                    string fullname = oldnamelist[0] + "_" + newVal;
                    string newfullname = "";
                    string[] newnamelist = fullname.Split('_');
                    // With more than two parts the first part (the prefix just added) is dropped
                    // and the rest are rejoined with underscores. This is compared with the new
                    // value to spot a name that already carries the prefix.
                    if (newnamelist.Length > 2)
                    {
                        for (int i = 1; i < newnamelist.Length; i++)
                        {
                            newfullname += newnamelist[i];
                            if (i != (newnamelist.Length - 1))
                                newfullname += "_";
                        }
                    }
                    // Worked example: the old name "Robot_Arm" changed to "Gripper" gives fullname
                    // "Robot_Gripper". That splits into two parts, so newfullname stays empty and
                    // the name is set to "Robot_Gripper". That assignment fires this rule again
                    // with old "Gripper" and new "Robot_Gripper". The fullname is then
                    // "Gripper_Robot_Gripper", which rebuilds newfullname as "Robot_Gripper". That
                    // equals the new value, so no further assignment is made and the recursion
                    // stops.
                    if (e.NewValue.ToString() != newfullname)
                        namedElement.Name = fullname;
                }
        }
	}
	#endregion

	#region Add Rules
	[Microsoft.VisualStudio.Modeling.RuleOnAttribute( typeof( ConfigurationModelHasCnctJoint ), FireTime = TimeToFire.TopLevelCommit, Priority = 300010 )]
	public sealed class ConfigurationModelHasCnctJointAddRule : AddRule
	{
		public override void ElementAdded( ElementAddedEventArgs e )
		{
			if( e == null ) throw new ArgumentNullException( "e" );

			ConfigurationModelHasCnctJoint link = e.ModelElement as ConfigurationModelHasCnctJoint;
			// Both ends must be set before the fix-up. Otherwise there is no parent to place the
			// new shape under.
			if( link.CnctJoints != null && link.ConfigurationModel != null )
			{
				// Creates the shape for the newly embedded element so the diagram stays in step
				// with the model.
				Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram( link.ConfigurationModel, link.CnctJoints );
			}
		}
	}
	[Microsoft.VisualStudio.Modeling.RuleOnAttribute( typeof( ConfigurationModelHasActuator ), FireTime = TimeToFire.TopLevelCommit, Priority = 300010 )]
	public sealed class ConfigurationModelHasActuatorAddRule : AddRule
	{
		public override void ElementAdded( ElementAddedEventArgs e )
		{
			if( e == null ) throw new ArgumentNullException( "e" );

			ConfigurationModelHasActuator link = e.ModelElement as ConfigurationModelHasActuator;
			if( link.Actuators != null && link.ConfigurationModel != null )
			{
				Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram( link.ConfigurationModel, link.Actuators );
			}
		}
	}
	[Microsoft.VisualStudio.Modeling.RuleOnAttribute( typeof( ConfigurationModelHasSensor ), FireTime = TimeToFire.TopLevelCommit, Priority = 300010 )]
	public sealed class ConfigurationModelHasSensorAddRule : AddRule
	{
		public override void ElementAdded( ElementAddedEventArgs e )
		{
			if( e == null ) throw new ArgumentNullException( "e" );

			ConfigurationModelHasSensor link = e.ModelElement as ConfigurationModelHasSensor;
			if( link.Sensors != null && link.ConfigurationModel != null )
			{
				Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram( link.ConfigurationModel, link.Sensors );
			}
		}
	}
	[Microsoft.VisualStudio.Modeling.RuleOnAttribute( typeof( ConfigurationModelHasRobot ), FireTime = TimeToFire.TopLevelCommit, Priority = 300010 )]
	public sealed class ConfigurationModelHasRobotAddRule : AddRule
	{
		public override void ElementAdded( ElementAddedEventArgs e )
		{
			if( e == null ) throw new ArgumentNullException( "e" );

			ConfigurationModelHasRobot link = e.ModelElement as ConfigurationModelHasRobot;
			if( link.Robots != null && link.ConfigurationModel != null )
			{
				Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram( link.ConfigurationModel, link.Robots );
			}
		}
	}
	#endregion

	#region Change Rules
	[Microsoft.VisualStudio.Modeling.RuleOnAttribute( typeof( Sensor_Sensor ), FireTime = TimeToFire.TopLevelCommit )]
	[Microsoft.VisualStudio.Modeling.RuleOnAttribute( typeof( Robot_Robot ), FireTime = TimeToFire.TopLevelCommit )]
	[Microsoft.VisualStudio.Modeling.RuleOnAttribute( typeof( Actuator_Actuator ), FireTime = TimeToFire.TopLevelCommit )]
	[Microsoft.VisualStudio.Modeling.RuleOnAttribute( typeof( CnctJoint_CnctJoint ), FireTime = TimeToFire.TopLevelCommit )]
	public sealed class DomainModelSimpleDecoratorMappingChangesRule : ChangeRule
	{
		public override void ElementAttributeChanged( ElementAttributeChangedEventArgs e )
		{
			if( e == null ) throw new ArgumentNullException( "e" );
			// Pushes the changed attribute value into any decorator mapped to it, so shape text
			// follows the model.
			SimpleDecoratorMapping.UpdateDecoratorsFromObjectModel( e.ModelElement, e.MetaAttribute.Id );
		}
	}
	#endregion

	#region Role Add Rules
	[Microsoft.VisualStudio.Modeling.RuleOnAttribute( typeof( CnctJoint_CnctJoint_Belongs_Robot_Robot ), FireTime = TimeToFire.TopLevelCommit, Priority = 300010 )]
	internal sealed class CnctJoint_CnctJoint_Belongs_Robot_RobotAddRule : AddRule
	{
		public override void ElementAdded( ElementAddedEventArgs e )
		{
			if( e == null ) throw new ArgumentNullException( "e" );

			//Check if stored element is an instance of CnctJoint_CnctJoint_Belongs_Robot_Robot class
			CnctJoint_CnctJoint_Belongs_Robot_Robot link = e.ModelElement as CnctJoint_CnctJoint_Belongs_Robot_Robot;
			if( link != null )
			{
				// The root is looked up in the store, because the link itself does not reference
				// the ConfigurationModel.
				IList configurationModels = link.Store.ElementDirectory.GetElements( DomainModel.ConfigurationModel.MetaClassGuid );
				// The link is placed on the diagram only when the store holds exactly one
				// ConfigurationModel. With none or several the rule does nothing, because it
				// cannot tell which root the link belongs to.
				if( configurationModels.Count == 1 )
				{
					DomainModel.ConfigurationModel configurationModel = configurationModels[0] as DomainModel.ConfigurationModel;
					if( configurationModel != null )
					{
						Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram( configurationModel, link );
					}
				}
			}
		}
	}
	[Microsoft.VisualStudio.Modeling.RuleOnAttribute( typeof( Actuator_Actuator_Belongs_Robot_Robot ), FireTime = TimeToFire.TopLevelCommit, Priority = 300010 )]
	internal sealed class Actuator_Actuator_Belongs_Robot_RobotAddRule : AddRule
	{
		public override void ElementAdded( ElementAddedEventArgs e )
		{
			if( e == null ) throw new ArgumentNullException( "e" );

			//Check if stored element is an instance of Actuator_Actuator_Belongs_Robot_Robot class
			Actuator_Actuator_Belongs_Robot_Robot link = e.ModelElement as Actuator_Actuator_Belongs_Robot_Robot;
			if( link != null )
			{
				IList configurationModels = link.Store.ElementDirectory.GetElements( DomainModel.ConfigurationModel.MetaClassGuid );
				if( configurationModels.Count == 1 )
				{
					DomainModel.ConfigurationModel configurationModel = configurationModels[0] as DomainModel.ConfigurationModel;
					if( configurationModel != null )
					{
						Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram( configurationModel, link );
					}
				}
			}
		}
	}
	[Microsoft.VisualStudio.Modeling.RuleOnAttribute( typeof( Sensor_Sensor_Belongs_Robot_Robot ), FireTime = TimeToFire.TopLevelCommit, Priority = 300010 )]
	internal sealed class Sensor_Sensor_Belongs_Robot_RobotAddRule : AddRule
	{
		public override void ElementAdded( ElementAddedEventArgs e )
		{
			if( e == null ) throw new ArgumentNullException( "e" );

			//Check if stored element is an instance of Sensor_Sensor_Belongs_Robot_Robot class
			Sensor_Sensor_Belongs_Robot_Robot link = e.ModelElement as Sensor_Sensor_Belongs_Robot_Robot;
			if( link != null )
			{
				IList configurationModels = link.Store.ElementDirectory.GetElements( DomainModel.ConfigurationModel.MetaClassGuid );
				if( configurationModels.Count == 1 )
				{
					DomainModel.ConfigurationModel configurationModel = configurationModels[0] as DomainModel.ConfigurationModel;
					if( configurationModel != null )
					{
						Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram( configurationModel, link );
					}
				}
			}
		}
	}
	[Microsoft.VisualStudio.Modeling.RuleOnAttribute( typeof( attActJointActuatorCnctJointClass ), FireTime = TimeToFire.TopLevelCommit, Priority = 300010 )]
	internal sealed class attActJointActuatorCnctJointClassAddRule : AddRule
	{
		public override void ElementAdded( ElementAddedEventArgs e )
		{
			if( e == null ) throw new ArgumentNullException( "e" );

			//Check if stored element is an instance of attActJointActuatorCnctJointClass class
			attActJointActuatorCnctJointClass link = e.ModelElement as attActJointActuatorCnctJointClass;
			if( link != null )
			{
				IList configurationModels = link.Store.ElementDirectory.GetElements( DomainModel.ConfigurationModel.MetaClassGuid );
				if( configurationModels.Count == 1 )
				{
					DomainModel.ConfigurationModel configurationModel = configurationModels[0] as DomainModel.ConfigurationModel;
					if( configurationModel != null )
					{
						Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram( configurationModel, link );
					}
				}
			}
		}
	}
	[Microsoft.VisualStudio.Modeling.RuleOnAttribute( typeof( binding1RobotCnctJointClass ), FireTime = TimeToFire.TopLevelCommit, Priority = 300010 )]
	internal sealed class binding1RobotCnctJointClassAddRule : AddRule
	{
		public override void ElementAdded( ElementAddedEventArgs e )
		{
			if( e == null ) throw new ArgumentNullException( "e" );

			//Check if stored element is an instance of binding1RobotCnctJointClass class
			binding1RobotCnctJointClass link = e.ModelElement as binding1RobotCnctJointClass;
			if( link != null )
			{
				IList configurationModels = link.Store.ElementDirectory.GetElements( DomainModel.ConfigurationModel.MetaClassGuid );
				if( configurationModels.Count == 1 )
				{
					DomainModel.ConfigurationModel configurationModel = configurationModels[0] as DomainModel.ConfigurationModel;
					if( configurationModel != null )
					{
						Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram( configurationModel, link );
					}
				}
			}
		}
	}
	[Microsoft.VisualStudio.Modeling.RuleOnAttribute( typeof( AttSenJointCnctJointSensorClass ), FireTime = TimeToFire.TopLevelCommit, Priority = 300010 )]
	internal sealed class AttSenJointCnctJointSensorClassAddRule : AddRule
	{
		public override void ElementAdded( ElementAddedEventArgs e )
		{
			if( e == null ) throw new ArgumentNullException( "e" );

			//Check if stored element is an instance of AttSenJointCnctJointSensorClass class
			AttSenJointCnctJointSensorClass link = e.ModelElement as AttSenJointCnctJointSensorClass;
			if( link != null )
			{
				IList configurationModels = link.Store.ElementDirectory.GetElements( DomainModel.ConfigurationModel.MetaClassGuid );
				if( configurationModels.Count == 1 )
				{
					DomainModel.ConfigurationModel configurationModel = configurationModels[0] as DomainModel.ConfigurationModel;
					if( configurationModel != null )
					{
						Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram( configurationModel, link );
					}
				}
			}
		}
	}
	[Microsoft.VisualStudio.Modeling.RuleOnAttribute( typeof( binding2RobotCnctJointClass ), FireTime = TimeToFire.TopLevelCommit, Priority = 300010 )]
	internal sealed class binding2RobotCnctJointClassAddRule : AddRule
	{
		public override void ElementAdded( ElementAddedEventArgs e )
		{
			if( e == null ) throw new ArgumentNullException( "e" );

			//Check if stored element is an instance of binding2RobotCnctJointClass class
			binding2RobotCnctJointClass link = e.ModelElement as binding2RobotCnctJointClass;
			if( link != null )
			{
				IList configurationModels = link.Store.ElementDirectory.GetElements( DomainModel.ConfigurationModel.MetaClassGuid );
				if( configurationModels.Count == 1 )
				{
					DomainModel.ConfigurationModel configurationModel = configurationModels[0] as DomainModel.ConfigurationModel;
					if( configurationModel != null )
					{
						Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram( configurationModel, link );
					}
				}
			}
		}
	}
	#endregion
}
