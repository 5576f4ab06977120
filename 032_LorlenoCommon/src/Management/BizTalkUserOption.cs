/*
 * A key and value option bound to a BizTalk user id, convertible to and from the generic Option
 * form.
 */
namespace Lorleno.Common.Management
{
    public class BizTalkUserOption
    {
        public long BizTalkUserId { get; set; }

        public string Key { get; set; }

        public string Value { get; set; }

        /// <summary>
        /// BizTalkUserId is taken from ObjectId, so ToOption on the result gives back the same key,
        /// id and value.
        /// </summary>
        public static BizTalkUserOption FromOption(Option<long> option)
        {
            return new BizTalkUserOption { Key = option.Key, BizTalkUserId = option.ObjectId, Value = option.Value };
        }

        public Option<long> ToOption()
        {
            return new Option<long> { Key = Key, ObjectId = BizTalkUserId, Value = Value };
        }
    }
}
