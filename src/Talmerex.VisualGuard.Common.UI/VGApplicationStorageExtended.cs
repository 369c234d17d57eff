using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Talmerex.VisualGuard.Security.Common;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Security.Permissions;

namespace Talmerex.VisualGuard.Common.UI
{
    /// <summary>
    /// Can be used by user controls and forms to save and restore some settings.
    /// Values are stored under a key built from the names of the control and of all its parents.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class VGApplicationStorageExtended : VGApplicationStorage
    {
        /// <summary>
        /// Returns a string representing the value store for the given control
        /// </summary>
        /// <param name="control">The control</param>
        /// <returns>A string</returns>
        public static string GetStringValue(Control control)
        {
            // A missing value comes back as null and converts to an empty string, not null.
            return Convert.ToString(VGApplicationStorageExtended.GetValue(control));
        }

        /// <summary>
        /// Returns the stored value if one is found in settings (ie. the storage).
        /// If none is found, then null is returned.
        /// </summary>
        /// <param name="control">The control</param>
        public static object GetValue(Control control)
        {
            // An empty sub key leaves the key as the bare dotted control path.
            return VGApplicationStorage.GetValue(GetKeyForControl(control, string.Empty));
        }

        /// <summary>
        /// Returns the stored value if one is found in settings (ie. the storage).
        /// If none is found, then null is returned.
        /// </summary>
        /// <param name="control">The control</param>
        /// <param name="key">A child key to be used to save the value</param>
        public static object GetValue(Control control, string key)
        {
            return VGApplicationStorage.GetValue(GetKeyForControl(control, key));
        }

        /// <summary>
        /// Returns a boolean representing the value store for the given control
        /// </summary>
        /// <param name="control">The control</param>
        /// <returns>A boolean value</returns>
        public static bool GetBooleanValue(Control control)
        {
            return GetBooleanValue(control, string.Empty);
        }

        /// <summary>
        /// Returns a boolean representing the value store for the given control
        /// </summary>
        /// <param name="control">The control</param>
        /// <param name="key">A child key to be used to save the value</param>
        /// <returns>A boolean value</returns>
        public static bool GetBooleanValue(Control control, string key)
        {
            // A missing value is null, which converts to false, so an unsaved flag reads as not
            // maximized.
            return Convert.ToBoolean(VGApplicationStorage.GetValue(GetKeyForControl(control, key)));
        }

        /// <summary>
        /// Stores the size and postition of the given form.
        /// </summary>
        /// <param name="form">The form to store.</param>
        public static void SavePositionAndSize(Form form)
        {
            // A null form is ignored so callers can pass any form reference without checking.
            if (form == null)
            {
                return;
            }

            CheckFile();

            // Nothing is written while the form is minimized, so the last normal or maximized
            // layout survives.
            switch (form.WindowState)
            {
                case FormWindowState.Minimized:
                    return;
                case FormWindowState.Maximized:
                    // Only the maximized flag is updated here; the relative position and size from
                    // the last normal state are kept for when the form is restored.
                    SetValue(GetKeyForControl(form, "__maximized"), true, false);
                    break;

                default:
                    // A negative location means the form is partly off the left or top edge, so
                    // the previous values are kept rather than recording it.
                    if (form.Location.X < 0 || form.Location.Y < 0)
                    {
                        return;
                    }

                    SetValue(GetKeyForControl(form, "__maximized"), false, false);
                    // Position is stored in thousandths of the primary working area, rounded to
                    // nearest. For example X = 480 on a 1920 wide area gives 250, and Y = 270 on a
                    // 1080 high area gives 250.
                    SetValue(GetKeyForControl(form, "__relposition"), new Point(
                                (int)Math.Round((decimal.Divide(form.Location.X, Screen.PrimaryScreen.WorkingArea.Width) * 1000)),
                                (int)Math.Round((decimal.Divide(form.Location.Y, Screen.PrimaryScreen.WorkingArea.Height) * 1000))), false);

                    // Size is also in thousandths but truncated, not rounded. A 1000 wide form on
                    // a 1920 area gives 520 (520.8 cut down).
                    SetValue(GetKeyForControl(form, "__relsize"), new Size(
                             (int)(decimal.Divide(form.Size.Width, Screen.PrimaryScreen.WorkingArea.Width) * 1000),
                             (int)(decimal.Divide(form.Size.Height, Screen.PrimaryScreen.WorkingArea.Height) * 1000)), false);
                    break;
            }

            // The three values above are written with save set to false, so this single call
            // persists them together.
            Save();
        }

        /// <remarks>
        /// When this value is restored, we don't want to change the size of the form when the max box is not
        /// enabled or if the window is not resizable.
        /// 
        /// If the form has the sizable border type, we need to take more precautions.  If the user tries to move this form into a smaller resolution,
        /// then the size should shrink to fit.  The normal size occurs when the form is restored to it's original size, the size should shrink.  Restoring the
        /// value to a certain position and size serverly limits the screen size that the program can be viewed on and limits the original purpose of
        /// allowing the form to resize.  For example, if you set your resolution to 1024 and you record this information, and then switch to 800x600,
        /// then the form will show up half offscreen when restored.
        /// 
        /// The stored position and size are relative to the working area of the primary screen.  The size is decreased when the form
        /// would not fit on the screen, and nothing is restored when the stored position lies off screen or the resulting size is too small.
        /// </remarks>
        /// <summary>
        /// Restores the size and postition of the given form.
        /// </summary>
        /// <param name="form">The form to restore.</param>
        public static void RestorePositionAndSize(Form form)
        {
            if (form == null)
            {
                return;
            }

            CheckFile();

            // The maximized flag is honoured only when the form can be maximized; the stored
            // position and size are then left untouched.
            if (form.MaximizeBox && GetBooleanValue(form, "__maximized"))
            {
                form.WindowState = FormWindowState.Maximized;
                return;
            }

            // Fixed border forms keep their designed size and position; only sizable forms are
            // restored.
            if (form.FormBorderStyle == FormBorderStyle.Sizable || form.FormBorderStyle == FormBorderStyle.SizableToolWindow)
            {
                Point point;
                Size size;
                try
                {
                    // A relative position takes precedence. Absolute "__position" and "__size"
                    // values are read only when it is missing or is not a Point.
                    object o = GetValue(form, "__relposition");
                    if (o == null || (!(o is Point)))
                    {
                        o = GetValue(form, "__position");

                        if (o != null && o is Point)
                        {
                            point = (Point)o;
                            // This absolute pair is applied as stored, with none of the bounds
                            // checks below. A wrong type for "__size" throws and lands in the
                            // catch.
                            size = (Size)GetValue(form, "__size");
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        point = (Point)o;
                        // Thousandths are scaled back to the current working area, so a stored 250
                        // becomes 200 on an 800 wide screen.
                        point.X = (int)Math.Round(((decimal)point.X / (decimal)1000) * Screen.PrimaryScreen.WorkingArea.Width);
                        point.Y = (int)Math.Round(((decimal)point.Y / (decimal)1000) * Screen.PrimaryScreen.WorkingArea.Height);

                        o = GetValue(form, "__relsize");

                        if (o != null && ((o is Size)))
                        {
                            size = (Size)o;
                            size.Height = (int)Math.Round(((decimal)size.Height / (decimal)1000) * Screen.PrimaryScreen.WorkingArea.Height);
                            size.Width = (int)Math.Round(((decimal)size.Width / (decimal)1000) * Screen.PrimaryScreen.WorkingArea.Width);
                        }
                        else
                        {
                            return;
                        }

                        // The form is left where it is when the stored corner falls outside the
                        // working area or the scaled size is under 50 pixels on a side.
                        if (point.X < 0 || point.Y < 0
                                || size.Width < 50 || size.Height < 50
                                || (point.X > Screen.PrimaryScreen.WorkingArea.Width)
                                || (point.Y > Screen.PrimaryScreen.WorkingArea.Height))
                        {
                            return;
                        }

                        // The form is shrunk to fit rather than moved, so the stored top left
                        // corner stays where it was.
                        if ((point.X + size.Width) > Screen.PrimaryScreen.WorkingArea.Width)
                        {
                            size.Width = Screen.PrimaryScreen.WorkingArea.Width - point.X;
                        }

                        if ((point.Y + size.Height) > Screen.PrimaryScreen.WorkingArea.Height)
                        {
                            size.Height = Screen.PrimaryScreen.WorkingArea.Height - point.Y;
                        }

                        // When shrinking leaves less than 200 pixels of width, the layout is not
                        // applied at all.
                        if (size.Width < 200)
                        {
                            return;
                        }
                    }
                }
                catch
                {
                    // Any bad or mistyped stored value leaves the form at its default layout
                    // instead of failing the caller.
                    return;
                }

                // Location is set before Size, and only after every check has passed, so a
                // rejected layout changes nothing.
                form.Location = point;
                form.Size = size;
            }
        }


        /// <summary>
        /// Saves a value into settings (ie. the storage).
        /// If the key already exists, then the new value overwrites the existing value.
        /// </summary>
        /// <param name="control">Name of control containing the setting</param>
        /// <param name="value">Value to store</param>
        public static void SetValue(Control control, object value)
        {
            // These overloads write to storage straight away; use the four argument overload with
            // save false to batch several values.
            SetValue(control, string.Empty, value, true);
        }

        /// <summary>
        /// Saves a value into settings (ie. the storage).
        /// If the key already exists, then the new value overwrites the existing value.
        /// </summary>
        /// <param name="control">Name of control containing the setting</param>
        /// <param name="key">A child key to be used to save the value</param>
        /// <param name="value">Value to store</param>
        public static void SetValue(Control control, string key, object value)
        {
            SetValue(control, key, value, true);
        }

        /// <summary>
        /// Saves a value into settings (ie. the storage).
        /// If the key already exists, then the new value overwrites the existing value.
        /// </summary>
        /// <param name="control">Name of control containing the setting</param>
        /// <param name="key">A child key to be used to save the value</param>
        /// <param name="value">Value to store</param>
        /// <param name="save">Indicate if we have to save the setting</param>
        public static void SetValue(Control control, string key, object value, bool save)
        {
            VGApplicationStorage.SetValue(GetKeyForControl(control, key), value, save);
        }

        /// <summary>
        /// This method is used by both save/restore methods to return the key to use for 
        /// the given control.
        /// This key is the control name concat with its parent name and each parent name
        /// from the top ones to the parent.
        /// For instance if control is a control named "OKButton" and located on a form
        /// named "MainForm", then the returned key will be "MainForm.OKButton".
        /// </summary>
        /// <param name="control">The control</param>
        /// <returns>The key</returns>
        private static string GetKeyForControl(Control control, string subKey)
        {
            // The key is built from control names only, so two controls with the same name path
            // share a key. Unnamed parents add an empty segment.
            Control parent = control.Parent;
            string key = control.Name;

            while (parent != null)
            {
                key = parent.Name + "." + key;
                parent = parent.Parent;
            }

            // A null or empty sub key adds no trailing dot.
            if (subKey != null && subKey.Length > 0)
            {
                key = key + "." + subKey;
            }

            return key;
        }

        /// <summary>
        /// Returns a value of the given type if a stored value is found in settings (ie. the storage).
        /// If none is found, then the default value is returned.
        /// </summary>
        /// <typeparam name="T">The type to retrieve</typeparam>
        /// <param name="control">The control</param>
        /// <param name="defaultValue">The default value</param>
        public static T GetValue<T>(Control control, T defaultValue)
        {
            return GetValue<T>(control, string.Empty, defaultValue);
        }

        /// <summary>
        /// Returns a value of the given type if a stored value is found in settings (ie. the storage).
        /// If none is found, then the default value is returned.
        /// </summary>
        /// <typeparam name="T">The type to retrieve</typeparam>
        /// <param name="control">The control</param>
        /// <param name="key">A child key to be used to save the value</param>
        /// <param name="defaultValue">The default value</param>
        public static T GetValue<T>(Control control, string key, T defaultValue)
        {
            return VGApplicationStorage.GetValue<T>(GetKeyForControl(control, key), defaultValue);
        }
    }

}
