/*
 * Builds the fixed condition groups that notification rules refer to by ConditionId.
 */
using System.Collections.Generic;

namespace Lorleno.Common.Management
{
    public class ConditionGroup
    {
        /// <summary>
        /// The Condition properties list flags to look for and the NotCondition properties list
        /// flags to leave out; unset ones keep their enum default.
        /// </summary>
        public BizTalkNotificationFlag BizTalkCondition { get; set; }

        public BizTalkNotificationFlag BizTalkNotCondition { get; set; }

        public long Id { get; set; }

        public UserNotificationFlag UserCondition { get; set; }

        public UserNotificationFlag UserNotCondition { get; set; }

        /// <summary>
        /// Each call returns a new instance. Ids 1, 2, 4, 5 and 6 all set BizTalkCheckDisabled and
        /// differ only in their user flags: 2 excludes HasBizTalks, 4 needs HasBizTalks but
        /// excludes HasManyBizTalks, 5 needs HasBizTalks but excludes LoggedIn, and 6 needs
        /// HasManyBizTalks. Ids 3 and 7 set only a BizTalk flag, Installed and TrialExpired.
        /// </summary>
        public static ConditionGroup Create(long id)
        {
            switch (id)
            {
                case 1:
                    return new ConditionGroup { BizTalkCondition = BizTalkNotificationFlag.BizTalkCheckDisabled };

                case 2:
                    return
                       new ConditionGroup
                           {
                               UserNotCondition = UserNotificationFlag.HasBizTalks,
                               BizTalkCondition = BizTalkNotificationFlag.BizTalkCheckDisabled
                           };

                case 3:
                    return new ConditionGroup { BizTalkCondition = BizTalkNotificationFlag.Installed };

                case 4:
                    return
                       new ConditionGroup
                           {
                               UserCondition = UserNotificationFlag.HasBizTalks,
                               UserNotCondition = UserNotificationFlag.HasManyBizTalks,
                               BizTalkCondition = BizTalkNotificationFlag.BizTalkCheckDisabled
                           };

                case 5:
                    return
                       new ConditionGroup
                           {
                               UserCondition = UserNotificationFlag.HasBizTalks,
                               UserNotCondition = UserNotificationFlag.LoggedIn,
                               BizTalkCondition = BizTalkNotificationFlag.BizTalkCheckDisabled
                           };

                case 6:
                    return
                       new ConditionGroup
                           {
                               UserCondition = UserNotificationFlag.HasManyBizTalks,
                               BizTalkCondition = BizTalkNotificationFlag.BizTalkCheckDisabled
                           };

                case 7:
                    return new ConditionGroup { BizTalkCondition = BizTalkNotificationFlag.TrialExpired };
            }

            // Any id outside 1 to 7, such as 0 or 8, falls through the switch and throws with the
            // id in the message.
            throw new KeyNotFoundException(string.Format("Condition with id={0} is not found.", id));
        }
    }
}
