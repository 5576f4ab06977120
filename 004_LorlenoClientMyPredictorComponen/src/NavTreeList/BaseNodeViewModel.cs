/*
 * Holds one node of a navigation tree as a business object. The parent and node identities are
 * fixed when it is built. Name, description, image index and an untyped tag can be changed, and
 * each setter passes its change to the inherited SetValue along with that property's name from
 * Properties.
 */
using System;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Component.NavTreeList
{
    public class BaseNodeViewModel : BaseBusinessObject
    {
        /// <summary>
        /// Both ids are set only here, because their setters are private; a node cannot be moved to
        /// another parent after construction.
        /// </summary>
        public BaseNodeViewModel(Guid parentId, Guid id)
        {
            ParentId = parentId;
            Id = id;
        }

        /// <summary>
        /// field names of the node model
        /// </summary>
        public struct Properties
        {
            /// <summary>
            /// Each constant equals the name of the property it labels, so the name handed to
            /// SetValue matches the real property.
            /// </summary>
            public const string ParentId = "ParentId";
            public const string Id = "Id";
            public const string Name = "Name";
            public const string Description = "Description";
            public const string ImageIndex = "ImageIndex";
            public const string Tag = "Tag";
        }

        public Guid ParentId
        {
            get;
            private set;
        }

        public Guid Id
        {
            get;
            private set;
        }

        private string _name;

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                // All four settable properties write their backing field through SetValue rather
                // than directly, which lets the base class see every change.
                SetValue(ref _name, value, Properties.Name);
            }
        }

        private string _description;

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                SetValue(ref _description, value, Properties.Description);
            }
        }

        private int _imageIndex;

        public int ImageIndex
        {
            get
            {
                return _imageIndex;
            }
            set
            {
                SetValue(ref _imageIndex, value, Properties.ImageIndex);
            }
        }

        private object _tag;

        public object Tag
        {
            get
            {
                return _tag;
            }
            set
            {
                SetValue(ref _tag, value, Properties.Tag);
            }
        }
    }
}
