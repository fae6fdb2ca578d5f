/*
 * Keeps each identifier in two forms: a string constant, usable where C# needs a compile-time
 * value such as an attribute argument, and a Guid parsed from that same string, so the two forms
 * always agree.
 */
using System;

namespace TORRADOR.DALLARIA.PrismaConfiguration.Designer
{
    class GuidList
    {
        public const string guidPrismaConfigurationPkgString = "2c7a1bb6-a564-4af6-af9c-5ca0acdbdbd9";
        public const string guidPrismaConfigurationCmdSetString = "b42033a9-e56c-41ea-b67d-3732260eb393";
        public const string guidPrismaConfigurationMenuString = "28496967-be6e-4a69-b41e-c7017908b4f4";
        public const string guidEditorFactoryString = "fca3ddcd-2dc0-491a-bb17-96aedca71b52";
        public const string guidModelExplorerToolWindowString = "71844d92-a161-49f5-8949-9d233eaf6469";

        /// <summary>
        /// The private constructor prevents instances, since every member is const or static.
        /// </summary>
        private GuidList()
        {
        }
        
        /// <summary>
        /// These fields are set during type initialization, so a malformed string would throw the
        /// first time the class is used.
        /// </summary>
        public static readonly Guid guidPrismaConfigurationPkg = new Guid(guidPrismaConfigurationPkgString);
        public static readonly Guid guidPrismaConfigurationCmdSet = new Guid(guidPrismaConfigurationCmdSetString);
        public static readonly Guid guidPrismaConfigurationMenu = new Guid(guidPrismaConfigurationMenuString);
        public static readonly Guid guidEditorFactory = new Guid(guidEditorFactoryString);
        public static readonly Guid guidModelExplorerToolWindow = new Guid(guidModelExplorerToolWindowString);
    };
}
