#define DEBUG
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Microsoft.VisualStudio.Modeling;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{	
	#region ArchitecturalElement
	public abstract partial class ArchitecturalElement
	{
		#region Variables
		
		// The searched Guid value
		public const string MetaClassGuidString = "5bd8aebe-ddd7-4c23-aba4-5bb9b12983c2";
		
		// The searched Guid Type value
		public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);
		
		// Element count
		private static int count = 0;

		#endregion
		
		#region Default Constructor

		/// <summary>
		/// ArchitecturalElement (Constructor for the ArchitecturalElement class)
		/// </summary>
		/// <param name="partition">Model partition of ArchitecturalElement class element.</param>
		/// <param name="bag">An existing values of element propertes.</param>
		protected ArchitecturalElement(Partition partition, ModelDataBag bag) : base(partition, bag)
		{
		}
		#endregion
		#region Parameters

		/// <summary>
		/// RootName: The root name for new objects of this type.
        /// </summary>
		public override string RootName
		{
			get
			{
				return "ArchitecturalElement";
			}
		}

		#endregion
		#region Methods
		/// <summary>
        /// GenerateName: Generate a name for the new object
        /// </summary>
        public override string GenerateName(string rootName)
        {
            // The counter is static and shared across all partitions. It is seeded from this
            // partition's element count only while it is still zero, and after that it only grows.
            // Names can therefore repeat or skip numbers across models.
            if (ArchitecturalElement.count == 0)
            {
                ArchitecturalElement.count = this.Partition.ElementDirectory.GetElements(MetaClassGuid).Count;
            }

            string resFilePath;
            Type resourceExtensions;
            System.Reflection.PropertyInfo resourceExtensionsProp;
            // First we try with the DomainModel_Resource.
            resFilePath = this.GetType().Namespace + ".DomainModel_Resource";
            resourceExtensions = System.Reflection.Assembly.GetAssembly(this.GetType()).GetType(resFilePath, false);
            string myConceptName = "";
            if (resourceExtensions != null)
            {
                resourceExtensionsProp = resourceExtensions.GetProperty("NewObjectName", System.Reflection.BindingFlags.Static
                    | System.Reflection.BindingFlags.Instance
                    | System.Reflection.BindingFlags.NonPublic
                    | System.Reflection.BindingFlags.Public);
                if (resourceExtensionsProp != null)
                {
                    myConceptName = resourceExtensionsProp.GetValue(null, new object[] { }) as string;
                }
            }

            // If there is no valid string, we try with Resources.
            if (string.IsNullOrEmpty(myConceptName))
            {
                resFilePath = this.GetType().Namespace + ".Properties.Resources";
                resourceExtensions = System.Reflection.Assembly.GetAssembly(this.GetType()).GetType(resFilePath, false);
                if (resourceExtensions != null)
                {
                    resourceExtensionsProp = resourceExtensions.GetProperty("NewConceptName", System.Reflection.BindingFlags.Static
                        | System.Reflection.BindingFlags.Instance
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Public);
                    if (resourceExtensionsProp != null)
                    {
                        myConceptName = resourceExtensionsProp.GetValue(null, new object[] { }) as string;
                    }
                }
            }

            if (string.IsNullOrEmpty(myConceptName))
            {
                // The fallback pattern joins the root and the number. For example, root
                // "ArchitecturalElement" with count 3 gives "ArchitecturalElement 3".
                myConceptName = "{0} {1}";
            }

            // The post-increment uses the current count, so the next call gets the next number.
            return (string.Format(CultureInfo.CurrentCulture, myConceptName, rootName, ArchitecturalElement.count++));
        }
		
		#endregion
	}
	#endregion
}
