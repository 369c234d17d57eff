/*
 * Assigns each node's image a slot in a shared ImageList. The first request for a NamedImage adds
 * its bitmap and caches the returned index, later requests reuse that index, and a null node or
 * null image yields -1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Talmerex.VisualGuard.Common.UI.Nodes
{
    public class NodeImageContainer
    {
        /// <summary>
        /// Reuse depends on how NamedImage defines equality and hashing.
        /// </summary>
        private Dictionary<NamedImage, int> imageIndexLookup;

        private ImageList imageList;

        public NodeImageContainer(ImageList imageList)
        {
            this.imageList = imageList;
            this.imageIndexLookup = new Dictionary<NamedImage, Int32>();
        }
        public Int32 GetImageIndex(Node node)
        {
            if (node == null)
            {
                return -1;
            }
            else
            {
                NamedImage image = node.Image;
                if (image == null)
                {
                    return -1;
                }
                else
                {
                    Int32 index = -1;
                    if (imageIndexLookup.TryGetValue(image, out index))
                    {
                        return index;
                    }
                    else
                    {
                        // Add returns the new image's index, which is cached so that each bitmap
                        // is added only once.
                        index = imageList.Images.Add(image.Bitmap, System.Drawing.Color.Transparent);
                        this.imageIndexLookup.Add(image, index);
                        return index;
                    }
                }
            }
        }
    }
}
