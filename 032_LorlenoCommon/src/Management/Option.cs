/*
 * A generic key and value option attached to an object id of type TObjectId.
 */
namespace Lorleno.Common.Management
{
    public class Option<TObjectId>
    {
        public string Key { get; set; }

        public TObjectId ObjectId { get; set; }

        public string Value { get; set; }
    }
}
