namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    using System;
    using System.ComponentModel.Design;
    using System.Windows.Forms;

    using Microsoft.VisualStudio.Modeling;
    using Microsoft.VisualStudio.Modeling.Validation;
    using Microsoft.VisualStudio.Modeling.Diagrams;
    using Microsoft.VisualStudio.EnterpriseTools.Shell;
    using Microsoft.VisualStudio.Modeling.ArtifactMapper;
    using Microsoft.VisualStudio.Modeling.Utilities;
    using Microsoft.VisualStudio.Shell.Interop;
    using Microsoft.VisualStudio.Modeling.Shell;
    using TORRADOR.DALLARIA.PrismaDSL.Designer.Shell;
    using TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram;
    using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

    /// <summary>
    /// Document data for one model file: loads and saves the ArchitecturalModel root, and runs
    /// validation after load and before each save, owning the validation controller it creates.
    /// </summary>
    [CLSCompliant(false)]
    public class PrismaDSLDocData : ImsDocData
    {
        #region Constructor, fields
        internal PrismaDSLDocData(IServiceProvider serviceProvider, EditorFactory editorFactory)
            : base(serviceProvider, editorFactory)
        {
        }

        /// <summary>
        /// Returning true makes the base class tell sub-stores apart by name.
        /// </summary>
        protected override bool IdentifySubStoresByName
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The redirector is created for its side effect on this Store; no reference to it is kept
        /// here.
        /// </summary>
        protected override void AfterMetaModelsLoaded(object storeKey, Store store)
        {
            // Redirect property descriptions for shapes
            new PrismaDSLPropertyDescriptionRedirector(this.ServiceProvider, this.Store);
        }

        /// <summary>
        /// Both models have to be registered before load, since the diagram's shapes refer to the
        /// domain classes and a file containing either could not be read without them.
        /// </summary>
        protected override void AddDesignerSpecificDomainModels(System.Collections.IList domainModels)
        {
            // We have two domain models defined.  One is our AbstractSyntax domain model
            // which defines the meta-classes and the other is our diagram, which is defined 
            // as a domain model that extends the base Diagram domain model.
            domainModels.Add(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.PrismaDSL));
            domainModels.Add(typeof(PrismaDSLDesigner));

        }

        /// <summary>
        /// The resource keeps its entries separated by '|', which are turned into newlines here, so
        /// "A|B" becomes "A\nB". A missing resource would make formatList null, and Replace would
        /// then throw.
        /// </summary>
        protected override string FormatList
        {
            get
            {
                string formatList = EditorFactory.GetResource("FormatList") as string;
                return formatList.Replace("|", "\n");
            }
        }
        #endregion

        public override DefaultDesignerCallbacks CreateDefaultDesignerCallbacks()
        {
            return new DesignerCallbacks(this.ServiceProvider);
        }

        #region Validation controller and message handling
        /// <summary>
        /// No element providers are supplied, so the array is always empty.
        /// </summary>
        protected override ElementProvider[] GetElementProviders(Store store, object storeKey)
        {
            return new ElementProvider[] {
            };
        }

        /// <summary>
        /// Returns the ValidationController for the current Document being validated.
        /// </summary>
        internal VsValidationController ValidationController
        {
            // Controller and observer are created together on first use and disposed of together
            // in Dispose, so the error list gets messages only once validation has actually run.
            get
            {
                if (this.validationController == null)
                {
                    this.validationController = new VsValidationController(this.ServiceProvider);
                    this.errorListObserver = new ErrorListObserver(this.ServiceProvider);
                    this.validationController.AddObserver(this.errorListObserver);
                }
                return this.validationController;
            }
        }

        /// <summary>
        /// <para>Contains the reference to the ValidationController being used
        /// to validate the current document.
        /// </para>
        /// </summary>
        private VsValidationController validationController;

        /// <summary>
        /// <para>Data member storing the ErrorListObserver data member referenced
        /// by the current ValidationController.
        /// </para>
        /// </summary>
        /// <remarks>
        /// <para>
        /// When the current instance is disposed, we should call <see cref="ErrorListObserver.Dispose()"/>
        /// or <see ref="ErrorListObserver.Clear()"/> to remove all validation messages from the ErrorList.
        /// However since we need to defer the properties generation until we actually need to inject the
        /// veritfication messages to the error list, we need to keep a reference to
        /// the actual validation observer and do this operation manually within the implementation
        /// of the <see cref="Dispose()"/> method.
        /// </para>
        /// <para>
        /// Failing to do so will leave room for leaving logic bugs referenced in the context
        /// of different documents, since every document manages its own validation context but
        /// all ErrorList providers are static (in the sense of per VSPackage).
        /// </para>
        /// </remarks>
        private ErrorListObserver errorListObserver;

        /// <summary>
        /// Messages are cleared and the observer detached before the base class disposes, so this
        /// document's entries do not remain in the error list shared by the package. The finally
        /// makes sure the base dispose runs even when this cleanup throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (this.validationController != null)
                {
                    this.validationController.ClearMessages();
                    if (this.errorListObserver != null)
                    {
                        this.validationController.RemoveObserver(this.errorListObserver);
                        this.errorListObserver.Dispose();
                        this.errorListObserver = null;
                    }
                    this.validationController = null;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        protected override void OnDocumentLoaded(EventArgs e)
        {
            base.OnDocumentLoaded(e);
            // Validation runs after the base load finishes, so the whole loaded store is checked;
            // load problems only reach the error list and never stop the document from opening.
            ValidationController.Validate(this.Store, ValidationCategory.Menu | ValidationCategory.Load);
        }

        protected override void Save(string fileName)
        {
            // Starting at Yes means a save that passes validation goes ahead without asking.
            DialogResult dialogResult = DialogResult.Yes;
            ValidationCategory validationCategories = ValidationCategory.Save | ValidationCategory.Menu;
            bool validationFailed = !ValidationController.Validate(Store, validationCategories);

            if (validationFailed)
            {
                // Default button is the second one (No), so pressing Enter on the warning cancels
                // the save.
                dialogResult = PackageUtility.ShowMessageBox(ServiceProvider, Designer_Resource.SaveValidationFailed,
                    OLEMSGBUTTON.OLEMSGBUTTON_YESNO,
                    OLEMSGDEFBUTTON.OLEMSGDEFBUTTON_SECOND,
                    OLEMSGICON.OLEMSGICON_WARNING);
            }

            if (dialogResult == DialogResult.Yes)
            {
                base.Save(fileName);
            }
            else
            {
                // E_ABORT tells the shell the save was cancelled and not that it failed, and the
                // file on disk is left as it was.
                throw new System.Runtime.InteropServices.COMException(Designer_Resource.SaveOperationCancelled,
                    Microsoft.VisualStudio.VSConstants.E_ABORT);
            }
        }
        #endregion

        #region ImsDocData Implementation
        protected override Type DiagramMappedElementType
        {
            get { return typeof(ArchitecturalModel); }
        }

        /// <summary>
        /// An empty file gets a fresh ArchitecturalModel as the root element that the diagram maps
        /// to.
        /// </summary>
        protected override ModelElement CreateDefaultDiagramMappedElement()
        {
            ArchitecturalModel am = ArchitecturalModel.CreateArchitecturalModel(this.Store);
            return am;
        }

        protected override Type XmlSerializationRootType
        {
            get { return typeof(ArchitecturalModel); }
        }

        /// <summary>
        /// mappedElement is not used: the diagram is created in the store without any tie to it
        /// here.
        /// </summary>
        protected override Microsoft.VisualStudio.Modeling.Utilities.Diagram CreateDefaultDiagram(ModelElement mappedElement)
        {
            return PrismaDSLDiagram.CreatePrismaDSLDiagram(this.Store);
        }
        #endregion
    }
}
