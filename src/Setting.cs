/*
 * Holds display, player name, play mode, mode detail, comment count and period in static fields,
 * so every Setting instance reads and writes one shared copy. Each value has three routes: a
 * property, a Get method, and a setter method that stores its argument and returns it. All three
 * touch the same static. The constructor resets display to 0, so creating any Setting, including
 * the one each RandomResponder builds, clears a display value set earlier.
 */
using System.Windows.Forms;

namespace test2
{
    class Setting
    {
        /// <summary>
        /// These statics are public, so code can also bypass the properties and methods. None of
        /// the accessors checks ranges or nulls.
        /// </summary>
        public static int display;
        public static string playername;
        /// <summary>
        /// RandomResponder reads playmode and mode_detail as a pair. It recognises modes 0 to 13
        /// and returns a stale reply for any other value.
        /// </summary>
        public static int playmode;
        public static int mode_detail;
        public static int commentsNo;
        public static int period;

        public int DisplayProperty
        {
            get { return display; }
            set { display = value; }
        }

        public int GetDisplay()
        {
            return display;
        }
        public string PlayerNameProperty
        {
            get { return playername; }
            set { playername = value; }
        }

        public string GetName()
        {
            return playername;
        }
        public int PlayerModeProperty
        {
            get { return playmode; }
            set { playmode = value; }
        }
        
        public int GetMode()
        {
            return playmode;
        }

        public int ModeDetailProperty
        {
            get { return mode_detail; }
            set { mode_detail = value; }
        }

        public int GetModeDetail()
        {
            return mode_detail;
        }

        public int CommentProperty
        {
            get { return commentsNo; }
            set { commentsNo = value; }
        }

        public int GetCommentsNo()
        {
            return commentsNo;
        }

        public int PeriodProperty{
            get { return period; }
            set { period = value; }
        }

        public int GetPeriod()
        {
            return period;
        }

        /// <summary>
        /// Zeroing the static display here affects every instance, not just the new one; the other
        /// fields keep their values.
        /// </summary>
        public Setting()
        {
            display = 0;
        }
        /// <summary>
        /// Stores and echoes the argument, so a caller can set and read the value in one
        /// expression; the remaining setter methods below work the same way.
        /// </summary>
        public int Display(int display_arg)
        {
            display = display_arg;
            return display;
        }

        public string PlayerName(string playername_arg)
        {
            playername = playername_arg;
            return playername;
        }

        public int PlayMode(int playmode_arg)
        {
            playmode = playmode_arg;
            return playmode;
        }

        public int ModeDetail(int mode_detail_arg)
        {
            mode_detail = mode_detail_arg;
            return mode_detail;
        }

        public int CommentsNo(int commentsNo_arg)
        {
            commentsNo = commentsNo_arg;
            return commentsNo;
        }

        public int Period(int period_arg)
        {
            period = period_arg;
            return period;
        }
    }
}
