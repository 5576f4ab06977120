/*
 * Message record with its own key and a parent key, so records can be linked into a tree.
 */
using System;
using Lorleno.Common.Helper;

namespace Lorleno.Common.Component.Services
{
    public class TreeMessageRecord
    {
        /// <summary>
        /// Takes GuidHelper.EmptyGuid as the parent key and a new key.
        /// </summary>
        public TreeMessageRecord(string msg)
            : this(GuidHelper.EmptyGuid, GuidHelper.NewGuid, msg)
        { }

        public TreeMessageRecord(Guid parentKey, string msg)
            : this(parentKey, GuidHelper.NewGuid, msg)
        { }

        public TreeMessageRecord(Guid parentKey, Guid key, string msg)
        {
            ParentKey = parentKey;
            Key = key;
            Message = msg;
        }

        public Guid ParentKey { get; private set; }
        public Guid Key { get; private set; }
        public string Message { get; private set; }

        /// <summary>
        /// String constants equal to the ParentKey and Key property names, for code that refers to
        /// those properties by name.
        /// </summary>
        public struct Properties
        {
            public const string ParentKey = "ParentKey";
            public const string Key = "Key";
        }
    }
}
