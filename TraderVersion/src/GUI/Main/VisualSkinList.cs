/*
 * Names the selectable visual skins as constant pairs. Each pair holds a readable description,
 * ending in _DESC, and a skin file name, ending in _FILE. The two share the same prefix, such as
 * SKIN_XPBLUE, and there are eighteen pairs in total. Nothing here loads or checks the files. The
 * strings are only named values for other code to use.
 */
namespace TraderVersion.GUI.Main
{
    /// <summary>
    /// Every member is a const string, so its value is copied into any assembly that uses it at
    /// compile time. If a value is changed, the assemblies that use it must be rebuilt to pick up
    /// the new text.
    /// </summary>
    public static class VisualSkinList
    {
        public const string SKIN_XPBLUE_DESC = "Windows XP - Blue";
        /// <summary>
        /// Each file name is the family name, then the variant in parentheses, then the .vssf
        /// extension. These names contain spaces and parentheses.
        /// </summary>
        public const string SKIN_XPBLUE_FILE = "XP (Blue).vssf";

        public const string SKIN_XPOLIVE_DESC = "Windows XP - Olive";
        public const string SKIN_XPOLIVE_FILE = "XP (Olive).vssf";

        public const string SKIN_XPSILVER_DESC = "Windows XP - Silver";
        public const string SKIN_XPSILVER_FILE = "XP (Silver).vssf";

        public const string SKIN_XPROYALE_DESC = "Windows XP - Royale";
        public const string SKIN_XPROYALE_FILE = "XP (Royale).vssf";

        /// <summary>
        /// The Office 2007 descriptions begin with "Microsoft Office 2007", but the matching file
        /// names begin with "Office2007" with no space.
        /// </summary>
        public const string SKIN_OFFICE2007BLUE_DESC = "Microsoft Office 2007 - Blue";
        public const string SKIN_OFFICE2007BLUE_FILE = "Office2007 (Blue).vssf";

        public const string SKIN_OFFICE2007BLACK_DESC = "Microsoft Office 2007 - Black";
        public const string SKIN_OFFICE2007BLACK_FILE = "Office2007 (Black).vssf";

        public const string SKIN_OFFICE2007SILVER_DESC = "Microsoft Office 2007 - Silver";
        public const string SKIN_OFFICE2007SILVER_FILE = "Office2007 (Silver).vssf";

        public const string SKIN_VISTABASIC_DESC = "Windows Vista - Basic";
        public const string SKIN_VISTABASIC_FILE = "Vista (Basic).vssf";

        public const string SKIN_VISTABLACK_DESC = "Windows Vista - Black";
        public const string SKIN_VISTABLACK_FILE = "Vista (Black).vssf";

        public const string SKIN_VISTASILVER_DESC = "Windows Vista - Silver";
        public const string SKIN_VISTASILVER_FILE = "Vista (Silver).vssf";

        public const string SKIN_AEROBLUE_DESC = "Windows Aero - Blue";
        public const string SKIN_AEROBLUE_FILE = "Aero (Blue).vssf";

        public const string SKIN_AEROBLACK_DESC = "Windows Aero - Black";
        public const string SKIN_AEROBLACK_FILE = "Aero (Black).vssf";

        public const string SKIN_AEROSILVER_DESC = "Windows Aero - Silver";
        public const string SKIN_AEROSILVER_FILE = "Aero (Silver).vssf";

        /// <summary>
        /// The OSX group has five pairs, while each of the other families has three or four.
        /// </summary>
        public const string SKIN_OSXTIGER_DESC = "Mac OSX - Tiger";
        public const string SKIN_OSXTIGER_FILE = "OSX (Tiger).vssf";

        public const string SKIN_OSXPANTHER_DESC = "Mac OSX - Panther";
        public const string SKIN_OSXPANTHER_FILE = "OSX (Panther).vssf";

        public const string SKIN_OSXLEOPARD_DESC = "Mac OSX - Leopard";
        public const string SKIN_OSXLEOPARD_FILE = "OSX (Leopard).vssf";

        public const string SKIN_OSXITUNES_DESC = "Mac OSX - iTunes";
        public const string SKIN_OSXITUNES_FILE = "OSX (iTunes).vssf";

        /// <summary>
        /// This is the last pair. A new skin needs both a _DESC and a _FILE constant with the same
        /// prefix.
        /// </summary>
        public const string SKIN_OSXBRUSHED_DESC = "Mac OSX - Brushed";
        public const string SKIN_OSXBRUSHED_FILE = "OSX (Brushed).vssf";
    }
}
