namespace Smart.WinUI.View.ViewData
{
    /// <summary>
    /// Identifiers of the player's orders in the central-control command messages
    /// (InformUI.SendCenControlCmdMessage). The player shares business 65533 with the recorder:
    /// order 6 is the volume (PlayView) and 7 to 10 the record orders (RecordView).
    /// </summary>
    public static class Config
    {
        public const int BIZID = 65533;

        public enum CENCTRLORDERID : uint
        {
            ORDER_MUSIC_PLAY = 1,
            ORDER_MUSIC_PAUSE = 2,
            ORDER_MUSIC_LASTMUSIC = 3,
            ORDER_MUSIC_NEXTMUSIC = 4,
            ORDER_MUSIC_STOP = 5,
            ORDER_MUSIC_LOOPMODE = 11
        }
    }
}
