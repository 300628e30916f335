using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using NSEC.Core.Util;

namespace NSEC.Core.Models.DLP
{
    /// <summary>The tree of authorised software that a policy picks applications from.</summary>
    public static class DLPRuleTree
    {
        /// <summary>Image index 0 is the root's image and 1 a software type's; applications follow from 2.</summary>
        const int FirstApplicationImage = 2;

        /// <summary>The applications' icons of the last tree built, keyed and ordered by their image index.</summary>
        public static SortedDictionary<int, Image> Icons = new SortedDictionary<int, Image>();

        /// <summary>
        /// The root (Type 1), each software type under it (Type 2) and each application under its type
        /// (Type 3), keyed by ItemId and ParentId; only the given type's applications when one is given.
        /// </summary>
        public static List<DlpRuleTreeData> GetTreeInfos(string type)
        {
            var softs = DLPType.GetDesSofts().Where(s => string.IsNullOrEmpty(type) || s.Type == type).ToList();
            var icons = new SortedDictionary<int, Image>();
            var tree = new List<DlpRuleTreeData> { Node("0", null, "授权软件", 1, 0) };
            foreach (var group in softs.GroupBy(s => s.Type))
            {
                tree.Add(Node(group.Key, "0", group.Key, 2, 1));
                foreach (var soft in group)
                {
                    int image = FirstApplicationImage + icons.Count;
                    icons[image] = string.IsNullOrEmpty(soft.Icon16) ? new Bitmap(16, 16) : RemoteFile.FromByteToBitmap(Convert.FromBase64String(soft.Icon16));
                    tree.Add(Node(soft.Guid, group.Key, soft.Name, 3, image));
                }
            }
            Icons = icons;
            return tree;
        }

        static DlpRuleTreeData Node(string id, string parentId, string name, int type, int image)
        {
            return new DlpRuleTreeData { ItemId = id, ParentId = parentId, Name = name, Type = type, ImageIndex = image, Mode = "0", Print = "0", Shot = "0", ClipBoard = "0", Net = "0" };
        }
    }
}
