/*
 * A key and value option bound to a user id, convertible to and from the generic Option form.
 */
namespace Lorleno.Common.Management
{
    public class UserOption
    {
        public string Key { get; set; }

        public long UserId { get; set; }

        public string Value { get; set; }

        /// <summary>
        /// UserId is taken from ObjectId, so ToOption on the result gives back the same key, id and
        /// value.
        /// </summary>
        public static UserOption FromOption(Option<long> option)
        {
            return new UserOption { Key = option.Key, UserId = option.ObjectId, Value = option.Value };
        }

        public Option<long> ToOption()
        {
            return new Option<long> { Key = Key, ObjectId = UserId, Value = Value };
        }
    }
}
