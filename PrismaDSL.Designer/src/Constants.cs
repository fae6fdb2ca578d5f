namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	internal static class Constants
	{
		/// <summary>
		/// This is the default extension of new files (e.g. from the Build.CreateFileFromTemplate macro.)
		/// </summary>
		public const string designerFileExtension = "prisma";

		/// <summary>
		/// IMPORTANT: These values are set in the source.extension.vsixmanifest file also.
		/// Make sure to update those as well.
		/// </summary>
		public const string productName = "PRISMACase";
		/// <summary>
		/// This value is copied by hand into the extension manifest and must be kept equal to it.
		/// </summary>
		public const string companyName = "CompanyName";
		/// <summary>
		/// Must equal the version written in the extension manifest.
		/// </summary>
		public const string productVersion = "1.0.0.0";
	}
}
