/*
 * Pairs a user ID with a member role; the lowercase property names double as serialized keys.
 */
using Lorleno.Client.PCApi.Enumerations;
using System;

namespace Lorleno.Client.PCApi.Contracts
{
    public class MemberContract
    {
        public Guid user_id { get; set; }

        public MemberRole role { get; set; }
    }
}
