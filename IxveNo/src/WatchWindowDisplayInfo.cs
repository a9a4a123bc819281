/*
 * Holds the display settings for a watch window: which statistics panels are shown, font and
 * heading sizes, a single-window size, a display time and two colour names. CopyThis returns a new
 * instance with every field copied, so later changes to the copy's fields do not reach the
 * original. HideAllStatsButOne clears all seven show flags and then sets only the one chosen by
 * its index.
 */
namespace IxveNo
{
    public class WatchWindowDisplayInfo
    {
        /// <summary>
        /// The show flags are independent, so any number of them may be true at once; by default
        /// every panel except consolation times is shown.
        /// </summary>
        public bool showCurrentTeam = true;
        public bool showPreviousTeam = true;
        public bool showWhosComingUp = true;
        public bool showLastRunVideo = true;
        public bool showRoundTimes = true;
        public bool showAverageTimes = true;
        public bool showConsolationTimes = false;
        /// <summary>
        /// No ranges are enforced here on the sizes or the display time.
        /// </summary>
        public int fontSize = 20;
        public int headingFontSize = 22;
        public bool singleWindow = false;
        public int singleWidth = 280;
        public int singleHeight = 700;
        public int displayTimeInSeconds = 10;
        /// <summary>
        /// Colour names are held as text rather than as colour values; formWatchRoping maps them
        /// to colours (Color.FromName) when it lays its window out.
        /// </summary>
        public string textColor = "Black";
        public string backgroundColor = "WhiteSmoke";
        /// <summary>
        /// Copies field by field, so any field added to the class must also be added here or the
        /// copy silently keeps that field's default.
        /// </summary>
        public WatchWindowDisplayInfo CopyThis()
        {
            WatchWindowDisplayInfo info = new WatchWindowDisplayInfo();
            info.showCurrentTeam = showCurrentTeam;
            info.showPreviousTeam = showPreviousTeam;
            info.showWhosComingUp = showWhosComingUp;
            info.showLastRunVideo = showLastRunVideo;
            info.showRoundTimes = showRoundTimes;
            info.showAverageTimes = showAverageTimes;
            info.showConsolationTimes = showConsolationTimes;
            info.fontSize = fontSize;
            info.headingFontSize = headingFontSize;
            info.singleWindow = singleWindow;
            info.singleWidth = singleWidth;
            info.singleHeight = singleHeight;
            info.displayTimeInSeconds = displayTimeInSeconds;
            info.textColor = textColor;
            info.backgroundColor = backgroundColor;
            return info;
        }

        /// <summary>
        /// Set just which to true
        /// </summary>
        /// <param name="which">0=roundTimes, 1=averageTimes, 2=ConsolationTimes, 3=previous team, 4=current team, 5=whoscomingup, 6=lastrunvideo</param>
        public void HideAllStatsButOne(int which)
        {
            // Every flag is cleared first, so an out-of-range index such as 7 or -1 falls to the
            // default case and leaves all seven panels hidden.
            showCurrentTeam = false;
            showPreviousTeam = false;
            showWhosComingUp = false;
            showLastRunVideo = false;
            showRoundTimes = false;
            showAverageTimes = false;
            showConsolationTimes = false;
            // For example, HideAllStatsButOne(3) leaves only showPreviousTeam true; the other six
            // flags stay false.
            switch (which)
            {
                case 0:
                    showRoundTimes = true;
                    break;
                case 1:
                    showAverageTimes = true;
                    break;
                case 2:
                    showConsolationTimes = true;
                    break;
                case 3:
                    showPreviousTeam = true;
                    break;
                case 4:
                    showCurrentTeam = true;
                    break;
                case 5:
                    showWhosComingUp = true;
                    break;
                case 6:
                    showLastRunVideo = true;
                    break;
                default:
                    break;
            }
        }
    }
}
