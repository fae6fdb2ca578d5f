namespace TORRADOR.DALLARIA.PrismaConfiguration.Designer
{
	/// <summary>
	/// Constants, these values happen to match the constants in the .vsct file.
	/// If changes are made to this file be sure to change the .vsct file to match.
	/// </summary>
	internal static class PackageMenuIdList
	{
		/// <summary>
		/// Each value must equal its id in the .vsct file; a mismatch means the menu or command is
		/// never found.
		/// </summary>
		internal const int menuIdContext = 0x100;
		internal const int menuIdExplorer = 0x200;
	}

	/// <summary>
	/// Constants, these values happen to match the constants in the .vsct file.
	/// If changes are made to this file be sure to change the .vsct file to match.
	/// </summary>
	internal static class CustomCommandIdList
	{
		/// <summary>
		/// Custom commands occupy 0x414 and 0x415 and must not collide with other ids in the same
		/// command group.
		/// </summary>
		internal const uint cmdIdVerificateModel = 0x414;
		internal const uint cmdIdPrismaNetLaunch = 0x415;
	}

	/// <summary>
	/// Constants, these values happen to match the constants in the .vsct file.
	/// If changes are made to this file be sure to change the .vsct file to match.
	/// </summary>
	internal static class PackageCommandIdList
	{
		internal const uint cmdIdViewExplorer = 0x100;
	}


	/// <summary>
	/// Constants for the designer used by the HostLoader.
	/// </summary>
	internal static class Constants
	{
		/// <summary>
		/// Given without the leading dot, unlike the ".confprisma" string in the editor
		/// registration attribute.
		/// </summary>
		public const string designerFileExtension = "confprisma";
		public const string productName = "PrismaConfigurationDesigner";
		public const string companyName = "CompanyName";
		public const string productVersion = "1.0.0.0";
	}
}
