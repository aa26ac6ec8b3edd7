/*
 * Folder names for the card and PC sides, reassignable at runtime.
 */
namespace BrareVio {
    public static class Model {
        public static string sdRoot = "ubcdx36";
        public static string pcRoot = "UBCDx36";
        public static string pcPreset = "UBCDx36_Sentinel";
    }
}
