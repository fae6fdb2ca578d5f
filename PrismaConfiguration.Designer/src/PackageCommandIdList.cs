/*
 * Holds one unsigned command identifier, 0x100 (256), as a compile-time constant.
 */
namespace TORRADOR.DALLARIA.PrismaConfiguration.Designer
{
    static class PackageCommandIdList
    {
        public const uint cmdIdViewExplorer = 0x100;
    };
}
