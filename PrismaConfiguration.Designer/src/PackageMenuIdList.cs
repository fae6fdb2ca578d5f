/*
 * Holds two distinct signed menu identifiers, 0x100 and 0x200, as constants.
 */
namespace TORRADOR.DALLARIA.PrismaConfiguration.Designer
{
    static class PackageMenuIdList
    {
        public const int menuIdContext = 0x100;
        public const int menuIdExplorer = 0x200;
    };
}
