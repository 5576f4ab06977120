/*
 * Maps each pair of node type and node state to a position in the tree's image list, so tree nodes
 * can show an icon for their kind. The constructor registers only the Normal state of eight node
 * types, numbered 0 to 7 in the order they are added. A lookup for any other state of a registered
 * type falls back to that type's Normal entry.
 */
namespace Lorleno.Client.MyPredictor.Views.NavGroup.CustomizedTreeList
{
    using System.Collections.Generic;

    using Lorleno.Client.MyPredictor.Interface.Services;

    internal class ImageIndexHelper
    {
        private readonly IDictionary<KeyValuePair<NodeType, NodeState>, int> _imageIndexMap;

        public ImageIndexHelper()
        {
            _imageIndexMap = new Dictionary<KeyValuePair<NodeType, NodeState>, int>();

            // Post-increment gives the first entry 0, so Portfolio is 0, Template is 1 and so on
            // up to Strategy at 7; reordering these lines renumbers the icons.
            var index = 0;
            _imageIndexMap.Add(new KeyValuePair<NodeType, NodeState>(NodeType.Portfolio, NodeState.Normal), index++);
            _imageIndexMap.Add(new KeyValuePair<NodeType, NodeState>(NodeType.Template, NodeState.Normal), index++);
            _imageIndexMap.Add(new KeyValuePair<NodeType, NodeState>(NodeType.DataGroup, NodeState.Normal), index++);
            _imageIndexMap.Add(new KeyValuePair<NodeType, NodeState>(NodeType.ModelGroup, NodeState.Normal), index++);
            _imageIndexMap.Add(new KeyValuePair<NodeType, NodeState>(NodeType.StrategyGroup, NodeState.Normal), index++);
            _imageIndexMap.Add(new KeyValuePair<NodeType, NodeState>(NodeType.Data, NodeState.Normal), index++);
            _imageIndexMap.Add(new KeyValuePair<NodeType, NodeState>(NodeType.Model, NodeState.Normal), index++);
            _imageIndexMap.Add(new KeyValuePair<NodeType, NodeState>(NodeType.Strategy, NodeState.Normal), index++);
        }

        public int GetImageIndex(NodeType type, NodeState state)
        {
            var key = new KeyValuePair<NodeType, NodeState>(type, state);
            // Any non-Normal state falls back here: a Model node in another state gets the key
            // (Model, Normal) and so index 6. A type that was never registered still misses and
            // makes the indexer below throw.
            if (!_imageIndexMap.ContainsKey(key))
            {
                key = new KeyValuePair<NodeType, NodeState>(type, NodeState.Normal);
            }

            return _imageIndexMap[key];
        }
    }
}
