using System;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.ParserManagerV2.CSharp.Helpers
{
	/// <summary>
	/// Folds one parsed item, such as another part of a partial type, into the existing global item
	/// together with its links, attributes and children.
	/// </summary>
	public class VECSharpItemMerger
	{
      /// <summary>
      /// Merge link from source to global item.
      /// </summary>
      private void MergeLinks(VECSharpItem globalItem, VEParserLinkBase l)
      {
        // The copy points at the global item, and the original link is retargeted as well, so both
        // refer to the merged item.
        VECSharpLink link = VECSharpLink.New(l as VECSharpLink);
        link.Destination = globalItem;
        
        // update the destination link for the link
        l.Destination = globalItem;
        globalItem.Links.Add(link);
      }

      /// <summary>
      /// Sets the source links.
      /// </summary>
      private void MergeSourceLinks(VECSharpItem globalItem, VECSharpLink l)
      {
        VECSharpLink link = VECSharpLink.New(l);
        link.Source = globalItem;
        
        // update the source link for the link
        l.Source = globalItem;
        globalItem.AddSourceLink(link);
      }

      /// <summary>
      /// Merge attribute from source item if not exist in target item.
      /// </summary>
      private void MergeAttribute(VECSharpItem globalItem, VEParserAttributeBase attribute)
      {
        // The global item has no attribute list yet, so nothing can clash.
        if (globalItem.Attributes == null)
        {
          // no attributes, but need to merge
          globalItem.SetAttribute(attribute.AttributeType, attribute.Value);
          return;
        }

        // The first value of an attribute type wins, and a later part never overwrites it.
        bool found = globalItem.Attributes.Exists(a => a.AttributeType == attribute.AttributeType);
        if (!found)
        {
          // attribute type doesn't exist in the global item, so merge it
          globalItem.SetAttribute(attribute.AttributeType, attribute.Value);
        }
      }
      /// <summary>
      /// Update the Item Location Information in the found item
      /// if the location(startIndex and endIndex) are not 0
      /// Always overwrite the existing information.
      /// </summary>
      private void UpdateItemLocationInfo(ref VECSharpItem foundItem, ref VECSharpItem item)
      {
        // Zero start and end mean the source carries no location, so the existing one is kept.
        // Otherwise the last merged part wins, including its Type.
        if (item.StartIndex == 0 && item.EndIndex == 0)
          return;
        foundItem.LineNumber = item.LineNumber;
        foundItem.StartIndex = item.StartIndex;
        foundItem.EndIndex = item.EndIndex;
        foundItem.CharPositionInLine = item.CharPositionInLine;
		// sometimes the foundItem type becomes unknown.
        foundItem.Type = item.Type;
      }

      /// <summary>
      /// Merge the source into the target item.
      /// Call back action is also handled in this class because we need
      /// to update the delegate with the correct source and target item.
      /// This is easier using a local close here.
      /// </summary>
      private void MergeItem(VECSharpItem item, VECSharpItem globalItem)
      {
        VECSharpItem sourceItem = item;
        // Handle and merge all the children of source item.
        sourceItem.Links.ForEach(l => MergeLinks(globalItem, l));
        // handle and merge the source links
        sourceItem.SourceLinks.ForEach(l => MergeSourceLinks(globalItem, l));

        // Merge all the missing attributes
        if (sourceItem.Attributes != null)
        {
          sourceItem.Attributes.ForEach(a => MergeAttribute(globalItem, a));
          // Clearing stops the same attributes from being merged again if this source is merged
          // once more. Links are not cleared.
          sourceItem.Attributes.Clear();
        }
        UpdateItemLocationInfo(ref globalItem, ref sourceItem);
      }
      
      /// <summary>
      /// This will not merge the attributes.
      /// </summary>
      private void MergeChildrenToAllLevels(VECSharpItem sourceItem, VECSharpItem globalItem)
      {
        foreach (var child in sourceItem.Children)
        {
          VEParserItemBase globalChild = null;
          // Children are matched by key, and a source child with no match is added as the same
          // object, not a copy.
          if (globalItem.Children.TryGetValue(child.Key, out globalChild))
          {
            if (child.Value.Equals(globalChild))
            {
              // when the equality returns the same item (that's why ChildDictionaryComparer.Compare does return 0 on ==)
              // don't delve any deeper into setting the attribute
              continue;
            }
            // The child already exists in the target directory, merge the sub-child information to
            // handle the cases when at same level we have many children of same object.
            VECSharpItem subChild = child.Value as VECSharpItem;
            // Handle and merge all the children of source item.
            subChild.Links.ForEach(l => MergeLinks(globalChild as VECSharpItem, l));
            // handle and merge the source links
            subChild.SourceLinks.ForEach(l => MergeSourceLinks(globalChild as VECSharpItem, l));

            // Merge all the missing attributes
            if (subChild.Attributes != null)
            {
              subChild.Attributes.ForEach(a => MergeAttribute(globalChild as VECSharpItem, a));
              subChild.Attributes.Clear();
            }

            // Recurses so matching grandchildren are merged too. Unmatched ones come along inside
            // their added parent.
            MergeChildrenToAllLevels(subChild, globalChild as VECSharpItem);
          }
          else
            globalItem.Children.Add(child.Key, child.Value);

        }
      }

      /// <summary>
      /// The main method used to merge one item to existing items.
      /// Source item will be merged into the given targer item.
      /// </summary>
      public void MergeItems(VECSharpItem item, VECSharpItem existingItem)
      {
        //c# partial type will merge both class type declaration.
        // just in case the symbol.Type value has been changed, we need to merge all children too
        MergeItem(item, existingItem);

        // Top-level links, attributes and location are merged first, then this pass covers the
        // whole tree beneath.
        MergeChildrenToAllLevels(item, existingItem);
      }
	}
}
