/*
 * Declares enums for the plugin's overall state, grouped into live, goback and event families with
 * dual variants, plus live and playback device states.
 */
using System.Linq;
using System.Xml.Serialization;

namespace Plugin
{
    //Status enum for manage the state of the plugin
    enum PluginAxis_State
    {
        /// <summary>
        /// Being first, it has value 0, so it is the default of any unassigned PluginAxis_State.
        /// </summary>
        NOT_CONNECTED,
        NO_LIVE_WITH_ACS_VSC,
        SETTING_ACS_SP,
        LIVE_LOADING,
        LIVE_PLAYING,
        LIVE_MULTICAMERA,
        LIVE_ERROR,
        LIVE_DUAL_PLAYING,
        LIVE_DUAL_NO_MAIN,
        LIVE_DUAL_NO_SUPPORT,
        GOBACK_LOADING,
        GOBACK_PLAYING,
        GOBACK_ERROR,
        GOBACK_DUAL_PLAYING,
        GOBACK_DUAL_NO_MAIN,
        GOBACK_DUAL_NO_SUPPORT,
        EVENT_LOADING,
        EVENT_PLAYING,
        EVENT_FINISHED,
        EVENT_DUAL_PLAYING,
        EVENT_DUAL_NO_SUPPORT,
        EVENT_ERROR,
        EVENT_DUAL_ERROR,
        EVENT_DUAL_FINISHED,
        EVENT_DUAL_NO_SUPPORT_FINISHED, 
    }
    //State from a live device
    public enum AxisLiveDevice_State
    {
        /// <summary>
        /// Explicit 0 makes LIVE_ERROR 1 and LIVE_NOT_AVAILABLE 2.
        /// </summary>
        LIVE_AVAILABLE = 0,
        LIVE_ERROR,
        LIVE_NOT_AVAILABLE       
    }
    //State from a playback device
    enum AxisPlaybackDevice_State
    {
        /// <summary>
        /// Starts at 0, so PLAYING_EVENT is 2.
        /// </summary>
        GOING_BACK = 0,
        GOING_BACK_EVENT,
        PLAYING_EVENT
    }
}
