/*
 * Holds three public static format strings, each with one {0} placeholder; they are not readonly,
 * so any code can reassign them.
 */
namespace MidaLix.Infrastructure
{
    public class LocalSettings
    {
        public static string PermissionFormat = "{0} Carisi Yönetim";
        public static string ProductPermissionFormat = "{0} Ürün Yönetim";
        public static string ProductUnitFormat = "{0} Ürün Birim Yönetim";
    }
}
