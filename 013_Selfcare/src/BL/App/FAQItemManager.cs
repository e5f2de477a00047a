/*
 * Turns a tree of FAQ items into a flat list that can be indexed, and tracks expand and collapse
 * state over it. The constructor walks each root depth-first and adds only items that have
 * children, so parents appear before their descendants and leaf items never appear. Toggle closes
 * an expanded item; otherwise it closes every item at the same depth and then opens the chosen
 * one, so Toggle leaves at most one item expanded per depth. Open shows only the children marked
 * CanExpand, while Close hides and recursively closes the whole subtree. The query methods return
 * expanded items, or their positions, at or below a given depth.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Selfcare.BL.Enum;
using Selfcare.DAL.Models;

namespace Selfcare.BL.App
{
    public class FAQItemManager
    {
        public List<FAQItem> FlatList { get; private set; }

        public FAQItemManager(List<FAQItem> items)
        {
            FlatList = new List<FAQItem>();

            foreach (FAQItem item in items)
            {
                extractItems(item);
            }
        }

        private void extractItems(FAQItem item)
        {
            // The recursion into children also happens only when the item has children, so a
            // childless item is neither added nor walked.
            if (item.HasChildren)
            {
                FlatList.Add(item); // Parent

                // Children
                foreach (FAQItem child in item.Children)
                {
                    extractItems(child);
                }
            }
        }

        public List<FAQItem> GetExpandedSiblingsAndDescendants(int depthLevel)
        {
            // The ">=" keeps expanded items at the given depth and at every deeper level.
            return FlatList.Where(arg => arg.DepthLevel >= depthLevel && arg.IsExpanded).ToList();
        }

        public List<int> GetExpandedSiblingsAndDescendantsIndexes(int depthLevel)
        {
            // Returns positions in FlatList, e.g. [A(depth 0, expanded), B(depth 1), C(depth 1,
            // expanded)] with depthLevel 1 gives [2].
            return FlatList.Select((item, index) => new {Item = item, Index = index})
                            .Where(arg => arg.Item.DepthLevel >= depthLevel && arg.Item.IsExpanded)
                            .Select(arg => arg.Index)
                            .ToList();
        }

        public void Toggle(int index)
        {
            FAQItem item = FlatList[index];

            if (FlatList[index].IsExpanded)
            {
                item.Close();
            }
            else
            {
                // Closing same-depth items also closes their descendants, so other branches at
                // this level collapse fully before the chosen item opens.
                foreach (FAQItem itemToClose in FlatList.Where(arg => arg.DepthLevel == item.DepthLevel))
                {
                    itemToClose.Close();
                }

                item.Open();
            }
        }


        public class FAQItem
        {
            public int Id { get; private set; }

            [JsonProperty("title")]
            private string Title { get; set; }

            [JsonProperty("titleAR")]
            private string TitleAR { get; set; }

            public bool HasChildren { get { return ChildCount > 0; } }

            public List<FAQItem> Children { get; }

            public int ChildCount { get { return Children.Count; } }

            public int DepthLevel { get; private set; }

            public bool IsExpanded { get; private set; }

            public bool IsVisible { get; private set; }

            public bool CanExpand { get; private set; }

            public FAQItem Parent { get; set; }

            public DAL.Models.FAQItem.FAQItemType Type { get; private set; }

            public FAQItem(int id, string title, string titleAR, int itemLevel, DAL.Models.FAQItem.FAQItemType type, bool canExpand)
            {
                Id = id;
                Title = title;
                TitleAR = titleAR;
                DepthLevel = itemLevel;

                Children = new List<FAQItem>();

                IsVisible = false;
                IsExpanded = false;
                CanExpand = canExpand;

                Type = type;
            }

            /// <summary>
            /// The chained constructor sets IsVisible to false first, and this body then replaces
            /// it with startsAsVisible.
            /// </summary>
            public FAQItem(int id, string title, string titleAR, int itemLevel, DAL.Models.FAQItem.FAQItemType type, bool canExpand, bool startsAsVisible) 
                : this(id, title, titleAR, itemLevel, type, canExpand) 
            {
                IsVisible = startsAsVisible;
            }

            public string GetTitle(Language language)
            {
                // Any language other than ENGLISH gets the TitleAR text.
                return language == Language.ENGLISH ? Title : TitleAR;
            }

            public void Open()
            {
                IsExpanded = true;

                if (HasChildren)
                {
                    foreach (FAQItem child in Children)
                    {
                        // Children that can't expand stay hidden even after their parent opens.
                        if (child.CanExpand)
                        {
                            child.IsVisible = true;
                        }
                    }
                }
            }

            public void Close()
            {
                IsExpanded = false;

                if (HasChildren)
                {
                    foreach (FAQItem child in Children)
                    {
                        child.IsVisible = false;
                        // The recursive Close hides grandchildren too, so no item stays visible
                        // under a collapsed ancestor.
                        child.Close();
                    }
                }
            }
        }
    }
}
