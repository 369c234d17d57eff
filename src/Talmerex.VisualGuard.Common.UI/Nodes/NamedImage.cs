/*
 * Holds bitmaps under names in a static dictionary and builds variants of them with small status
 * icons drawn on top. Base images come from embedded .ico resources or from supplied bitmaps and
 * are registered under their resource name. A variant is registered under its flag value in hex
 * followed by that name. Repeated requests return the cached instance, and the constructor
 * registers every instance it creates, so callers check the dictionary first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace Talmerex.VisualGuard.Common.UI.Nodes
{
    public sealed class NamedImage
    {
        /// <summary>
        /// Bit flags that can be combined. Each set bit selects an overlay or effect in
        /// CreateImage.
        /// </summary>
        [Flags()]
        public enum SubIcons
        {
            None = 0,
            ShortCut = 1,
            BuiltIn = 2,
            New = 4,
            Error = 8,
            Warning = 16,
            Grayed = 32
        }

        /// <summary>
        /// Name of the base image. Variants keep the base name, so CreateImage can find the
        /// unmodified base image through it.
        /// </summary>
        private string _resourceName;
        private Bitmap _image;
        private SubIcons subIcons;

        /// <summary>
        /// Overlay icons are loaded once from resources embedded beside NamedImage and shared by
        /// every variant.
        /// </summary>
        private static Icon _shortCutIcon;
        private static Icon _builtInIcon;
        private static Icon _newIcon;
        private static Icon _errorIcon;
        private static Icon _warningIcon;
        private static Dictionary<string, NamedImage> imageLookup;

        static NamedImage()
        {
            imageLookup = new Dictionary<string, NamedImage>();

            _shortCutIcon = new Icon(typeof(NamedImage), "ShortCut.ico");
            _builtInIcon = new Icon(typeof(NamedImage), "BuiltIn.ico");
            _newIcon = new Icon(typeof(NamedImage), "AddNew.ico");
            _errorIcon = new Icon(typeof(NamedImage), "Error.ico");
            _warningIcon = new Icon(typeof(NamedImage), "Warning.ico");
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException when the key already exists, so every caller
        /// checks for a cached entry before constructing.
        /// </summary>
        private NamedImage(string resourceName, string internalName, Bitmap image)
        {
            _image = image;
            _resourceName = resourceName;
            imageLookup.Add(internalName, this);
        }

        /// <summary>
        /// Returns the original unchanged for None. Otherwise the key is the flags in hex plus the
        /// resource name; for example, Error|Grayed (8+32=40) gives "28" followed by the name. A
        /// cached variant is returned, and otherwise a new one is drawn.
        /// </summary>
        public static NamedImage CreateImage(NamedImage original, SubIcons subIconsToAdd)
        {
            if (subIconsToAdd == SubIcons.None)
            {
                return original;
            }

            int numberValue = (int)subIconsToAdd;
            string internalName = numberValue.ToString("X", System.Globalization.CultureInfo.InvariantCulture.NumberFormat) + original.ResourceName;
            NamedImage i = null;
            if (imageLookup.TryGetValue(internalName, out i))
            {
                return i;
            }


            // Draws on a copy of the registered base image rather than on original. The base
            // bitmap stays unchanged, and overlays do not pile up when original is itself a
            // variant. A base image that is not registered throws KeyNotFoundException.
            i = imageLookup[original.ResourceName];
            Bitmap bmp = new Bitmap(i.Bitmap);

            if (subIconsToAdd != SubIcons.None)
            {
                using (Graphics g = System.Drawing.Graphics.FromImage(bmp))
                {
                    // Shortcut goes at (0,9) and New at (0,0). Only one of Error, Warning and
                    // BuiltIn is drawn, in that priority, so Error|BuiltIn shows only the error
                    // icon.
                    if ((subIconsToAdd & SubIcons.ShortCut) == SubIcons.ShortCut)
                    {
                        // Draws a copy of the shared icon, so disposing the copy leaves the static
                        // icon usable.
                        using (Icon icon = new Icon(_shortCutIcon, _shortCutIcon.Size)) g.DrawIcon(icon, 0, 9);
                    }

                    if ((subIconsToAdd & SubIcons.New) == SubIcons.New)
                    {
                        using (Icon icon = new Icon(_newIcon, _newIcon.Size)) g.DrawIcon(icon, 0, 0);
                    }

                    if ((subIconsToAdd & SubIcons.Error) == SubIcons.Error)
                    {
                        using (Icon icon = new Icon(_errorIcon, _errorIcon.Size)) g.DrawIcon(icon, 7, 7);
                    }
                    else if ((subIconsToAdd & SubIcons.Warning) == SubIcons.Warning)
                    {
                        using (Icon icon = new Icon(_warningIcon, _warningIcon.Size)) g.DrawIcon(icon, 7, 7);
                    }
                    else if ((subIconsToAdd & SubIcons.BuiltIn) == SubIcons.BuiltIn)
                    {
                        using (Icon icon = new Icon(_builtInIcon, _builtInIcon.Size)) g.DrawIcon(icon, 9, 9);
                    }

                    // Applied last, so the graying also covers the overlays already drawn. The
                    // bitmap is redrawn disabled onto itself over white.
                    if ((subIconsToAdd & SubIcons.Grayed) == SubIcons.Grayed)
                    {
                        ControlPaint.DrawImageDisabled(g, bmp, 0, 0, Color.White);
                    }
                }
            }

            // The constructor registers the variant under its hex-prefixed key. The flags are kept
            // for AddedSubIcons.
            NamedImage img = new NamedImage(original.ResourceName, internalName, bmp);
            img.subIcons = subIconsToAdd;
            return img;
        }

        public static NamedImage CreateImage(Type nodeType)
        {
            return CreateImage(nodeType, SubIcons.None);
        }

        public static NamedImage CreateImage(Type nodeType, SubIcons subIconsToAdd)
        {
            // The resource name comes from the type's short name plus ".ico".
            return NamedImage.CreateImage(nodeType, nodeType.Name + ".ico", subIconsToAdd);
        }

        public static NamedImage CreateImage(Type nodeType, string resourceName)
        {
            return NamedImage.CreateImage(nodeType, resourceName, SubIcons.None);
        }

        /// <summary>
        /// If the name is already registered, the cached image is returned and the supplied bitmap
        /// is not used.
        /// </summary>
        public static NamedImage CreateImage(Bitmap bmp, string imgName)
        {
            NamedImage img = null;
            if (imageLookup.TryGetValue(imgName, out img))
            {
                return img;
            }

            img = new NamedImage(imgName, imgName, bmp);

            if (!imageLookup.ContainsKey(imgName))
            {
                imageLookup.Add(imgName, img);
            }

            return img;
        }

        /// <summary>
        /// On a cache miss, the icon is read as an embedded resource located through nodeType,
        /// converted to a bitmap, and registered. Any flags then go through the variant overload.
        /// </summary>
        public static NamedImage CreateImage(Type nodeType, string resourceName, SubIcons subIconsToAdd)
        {
            NamedImage img = null;

            if (!imageLookup.TryGetValue(resourceName, out img))
            {
                Bitmap bmp;
                using (Icon icon = new Icon(nodeType, resourceName)) bmp = icon.ToBitmap();
                img = new NamedImage(resourceName, resourceName, bmp);
            }

            if (subIconsToAdd != SubIcons.None)
            {
                return CreateImage(img, subIconsToAdd);
            }

            return img;
        }

        /// <summary>
        /// Gets the name of the resource.
        /// </summary>
        /// <value>The name of the resource.</value>
        public string ResourceName
        {
            get { return _resourceName; }
        }

        /// <summary>
        /// Gets the bitmap.
        /// </summary>
        /// <value>The bitmap.</value>
        public Bitmap Bitmap
        {
            get { return _image; }
        }

        /// <summary>
        /// Gets the added sub icons.
        /// </summary>
        /// <value>The added sub icons.</value>
        public SubIcons AddedSubIcons
        {
            get { return subIcons; }
        }
    }
}
