/*
 * Looks up display texts for the station's operation and configuration enums in the u18N
 * resources, in u18N.Culture, using a prefix plus the member's name as the key, such as
 * MSSOpMode_ONLINE.
 */
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890
{
    /// <summary>Display texts of the station's enums; the texts live in u18N.resx.</summary>
    public static class GCLists
    {
        public static class MSSOpModes
        {
            public static string Display(MSSOperationModeEnum mode)
            {
                // ResourceManager.GetString gives null for a member that has no matching entry.
                return u18N.ResourceManager.GetString("MSSOpMode_" + mode, u18N.Culture);
            }
        }

        public static class MSSConfigModes
        {
            public static string Display(MSSConfigEnum config)
            {
                return u18N.ResourceManager.GetString("MSSConfig_" + config, u18N.Culture);
            }
        }
    }
}
