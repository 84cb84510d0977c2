/*
 * Holds the settings for one time-based file match: which time stamp to read, a period count and
 * unit, a direction, a match form, an are/aren't flag and two dates.
 */
using draranor.enums;
using System;

namespace draranor.desc
{
    public class TimeOlderDesc
    {
        #region variables and properties
        public MatchFilesWhichType MatchFilesType { get; set; }
        public int PeriodValue { get; set; }
        public OlderNewerType OlderNewerType { get; set; }
        public PeriodType PeriodType { get; set; }
        public DateTime LeftDate { get; set; }
        public DateTime RightDate { get; set; }
        public AreArentType AreArentType { get; set; }
        #endregion
        #region Constructor
        /// <summary>
        /// Sets defaults of 30 days by modification time; the properties it leaves unset keep their
        /// zero values, so OlderNewerType is OLDER, MatchFilesType is OLDER_NEWER_THAN_X,
        /// AreArentType is ARE, and both dates are DateTime.MinValue.
        /// </summary>
        public TimeOlderDesc()
        {
            MatchFilesTimeType = TimeMatchType.MODIFICATION_TIME;
            PeriodType = PeriodType.DAY;
            PeriodValue = 30;
        }
        #endregion

        public TimeMatchType MatchFilesTimeType
        {
            get;
            set;
        }


    }
}
