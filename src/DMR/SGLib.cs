namespace DMR
{
    /// <summary>
    /// Character sets for input boxes and the names under which options are stored.
    /// </summary>
    internal static class SGLib
    {
        public enum T_STATE
        {
            STATE_STRING
        }

        // Indexed by T_STATE: the characters a box of that kind accepts.
        public static readonly string[] STATE = { "0123456789" };

        public const string OPTION_NODE = "Option";
        public const string OPTION_OVERLAP_DEFAULT = "OverlapDefault";
        public const string OPTION_LAST_RADIO_ID = "LastRadioId";
        public const string OPTION_RADIO_ID_CHECK = "RadioIdCheck";
    }
}
