namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary>
    /// This class gives a strongly typed version of the integer Ids defined in
    /// the .ctc file (which <i>must</i> match PkgCmdID.cs)
    /// </summary>
    internal static class PackageCommandIdList
    {
        //Main menu commands
        public const uint cmdIdViewExplorer = 0x100;
    }

    /// <summary>
    /// This class gives a strongly typed version of the integer Ids defined in
    /// the .ctc file (which <i>must</i> match PkgCmdID.cs)
    /// </summary>
    internal static class CustomCommandIdList
    {
        //Diagram verification commands
        public const uint cmdIdInterfaceVerification = 0x400;
        /// <summary>
        /// Diagram-level verification ids run 0x400 to 0x404 in order and must equal those in the
        /// command table.
        /// </summary>
        public const uint cmdIdAspectVerification = 0x401;
        public const uint cmdIdComponentVerification = 0x402;
        public const uint cmdIdConnectorVerification = 0x403;
        public const uint cmdIdSystemVerification = 0x404;
        //Individual element verification commands
        public const uint cmdIdOneInterfaceVerification = 0x405;
        public const uint cmdIdOneAspectVerification = 0x406;
        public const uint cmdIdOneComponentVerification = 0x407;
        public const uint cmdIdOneConnectorVerification = 0x408;
        public const uint cmdIdOneSystemVerification = 0x409;
        /// <summary>
        /// Hex numbering goes from 0x409 straight to 0x410, so 0x40A to 0x40F are left unused.
        /// </summary>
        public const uint cmdIdOnePortVerification = 0x410;
        public const uint cmdIdOneWeavingVerification = 0x411;
        /// <summary>
        /// Spelled "cdm" here but used like the other ids; renaming it means changing every
        /// reference.
        /// </summary>
        public const uint cdmIdAttachmentVerification = 0x412;
        public const uint cdmIdOneAttachmentVerification = 0x413; 
        public const uint cmdIdVerificateModel = 0x414; //VerificateModel command

        public const uint cmdIdPrismaNetLaunch = 0x415; //Launch PRISMANet command
        public const uint cmdIdRemoveModel = 0x416; //Remove Models and Diagrams command
        /// <summary>
        /// 0x417 is skipped; a new command must still match the command table value.
        /// </summary>
        public const uint cmdIdPrismaConfiguration = 0x418; //Configure Prisma
        public const uint cmdIdVerificationRules = 0x419; //Verification Rules command

    }

    /// <summary>
    /// This class gives a strongly typed version of the integer Ids defined in
    /// the .ctc file (which <i>must</i> match PkgCmdID in the Designer project root directory)
    /// </summary>
    internal static class PackageMenuIdList
    {
        /// <summary>
        /// Menu ids are int here while command ids are uint; both must equal the command table.
        /// </summary>
        public const int menuIdContext = 0x100;
        public const int menuIdExplorer = 0x200;
    }
}
