/*
 * Links a user to a BizTalk group, with admin and enabled switches.
 */
using System;

namespace Lorleno.Common.Management
{
    public class BizTalkUser
    {
        /// <summary>
        /// New links start enabled and without admin rights.
        /// </summary>
        public BizTalkUser()
        {
            IsAdmin = false;
            IsEnabled = true;
        }

        /// <summary>
        /// Copies all five fields; a null copy throws NullReferenceException.
        /// </summary>
        public BizTalkUser(BizTalkUser copy)
        {
            BizTalkGroupId = copy.BizTalkGroupId;
            Id = copy.Id;
            IsAdmin = copy.IsAdmin;
            IsEnabled = copy.IsEnabled;
            UserId = copy.UserId;
        }

        public Guid BizTalkGroupId { get; set; }

        public long Id { get; set; }

        public bool IsAdmin { get; set; }

        public bool IsEnabled { get; set; }

        public long UserId { get; set; }
    }
}
