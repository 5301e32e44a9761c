namespace Smart.WinUI.View.ViewData
{
    /// <summary>
    /// Player state in RPInfo_t.CurStaus, as the play button and the record page read it (0 running, 1 paused, 2 stopped).
    /// </summary>
    public enum eMusicStatus
    {
        MUSIC_PLAY = 0,
        MUSIC_PAUSE = 1,
        MUSIC_STOP = 2
    }

    /// <summary>
    /// Loop mode in RPInfo_t.reserve, with the codes the loop-mode orders send (Order.GetOrder:
    /// cycle 00, single 01, random 03, order 05).
    /// </summary>
    public enum eMusicLoopMode
    {
        ALLCIRCLE = 0,
        SIGNAL = 1,
        RANDOM = 3,
        ORDER = 5
    }
}
