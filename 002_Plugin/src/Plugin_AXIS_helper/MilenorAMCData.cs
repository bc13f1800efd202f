namespace Plugin_AXIS_helper
{
    //What a MilenorAMC player is used for
    public enum MilenorAMC_Status
    {
        INIT,
        LIVE,
        PLAYBACK,
        EVENT,
        ERROR,
        DISCONNECTED
    }

    //What a MilenorAMC player is doing with its stream
    public enum MilenorAMC_PlayState
    {
        DISCONNECTED,
        STOPPED,
        PLAYING,
        PAUSED
    }

    //Whether a MilenorAMC player is visible on the plugin
    public enum MilenorAMC_ShowState
    {
        SHOWN,
        HIDDEN
    }
}
