/*
 * A named tree node holding ordered child nodes and a list of raw property values. Trees are built
 * through the constructors, Add and GetOrCreate.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IxraLio.IO.Fbx {
    public class FbxNode {
        public readonly List<FbxNode> Children = new List<FbxNode>();
        public readonly List<object> Properties = new List<object>();

        public FbxNode(string name) {
            Name = name;
        }

        public FbxNode(string name, object[] properties) {
            Name = name;
            Properties.AddRange(properties);
        }

        public FbxNode(string name, params FbxNode[] children) {
            Name = name;
            Children.AddRange(children);
        }

        public FbxNode(string name, object[] properties, params FbxNode[] children) {
            Name = name;
            Properties.AddRange(properties);
            Children.AddRange(children);
        }

        public string Name { get; }

        public T Add<T>(T node) where T : FbxNode {
            Children.Add(node);
            return node;
        }

        /// <summary>
        /// Returns the first child whose name matches exactly (case-sensitive), or null if none
        /// does; the cast throws if that child is not a T.
        /// </summary>
        public T? FindNode<T>(string name) where T : FbxNode {
            return (T?) Children.FirstOrDefault(c => c.Name == name);
        }

        /// <summary>
        /// Only appends a new node when lookup finds nothing, so creator runs at most once per
        /// call.
        /// </summary>
        public T GetOrCreate<T>(string name, Func<T> creator) where T : FbxNode {
            T? node = FindNode<T>(name);
            node ??= Add(creator());
            return node;
        }
    }
}
