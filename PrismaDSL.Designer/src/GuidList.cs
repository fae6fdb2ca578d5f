/*
 * Holds five identifiers both as string constants and as Guid values parsed from those strings,
 * exposed through a class that cannot be instantiated.
 */
using System;
namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    class GuidList
    {
        public const string guidPrismaDSLPkgString = "178a1252-9221-4e0f-aed6-37484b953eba";
        public const string guidPrismaDSLCmdSetString = "8bb8ed71-eb5f-4bb4-8423-7fdd23ed8e53";    
        public const string guidPrismaDSLMenuString = "dfb95fbe-b84f-4785-b813-cff5bbd09444";
        public const string guidEditorFactoryString = "1593cd68-f056-41aa-9330-14eec3fe7430";
        public const string guidModelExplorerToolWindowString = "b1a2fe87-3419-40bf-9f7c-46f8fc1973fc";
        
        /// <summary>
        /// The private constructor prevents instances; the class exists only for its constants and
        /// static fields.
        /// </summary>
        private GuidList()
        {
        }

        /// <summary>
        /// Parsed once during type initialization; a string that is not a valid GUID would make the
        /// first use of these fields throw a TypeInitializationException.
        /// </summary>
        public static readonly Guid guidPrismaDSLPkg = new Guid(guidPrismaDSLPkgString);
        public static readonly Guid guidPrismaDSLCmdSet = new Guid(guidPrismaDSLCmdSetString);
        public static readonly Guid guidPrismaDSLMenu = new Guid(guidPrismaDSLMenuString);
        public static readonly Guid guidEditorFactory = new Guid(guidEditorFactoryString);
        public static readonly Guid guidModelExplorerToolWindow = new Guid(guidModelExplorerToolWindowString);

    }
}
