using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.WebConsole.Models.Menu
{
    /// <summary>
    /// Class VGWebConsoleWidget
    /// </summary>
    public class VGWebConsoleWidget
    {
        #region Public members

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public String Name { get; set; }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        public String Title { get; set; }

        /// <summary>
        /// Gets or sets the name of the icon.
        /// </summary>
        /// <value>The name of the icon.</value>
        public String IconName { get; set; }

        /// <summary>
        /// Gets or sets the name of the controller.
        /// </summary>
        /// <value>The name of the controller.</value>
        public String ControllerName { get; set; }

        /// <summary>
        /// Gets or sets the name of the action.
        /// </summary>
        /// <value>The name of the action.</value>
        public String ActionName { get; set; }

        /// <summary>
        /// Gets or sets the name of the area.
        /// </summary>
        /// <value>The name of the area.</value>
        public String AreaName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is visible.
        /// </summary>
        /// <value><c>true</c> if this instance is visible; otherwise, <c>false</c>.</value>
        public bool IsVisible { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is enabled.
        /// </summary>
        /// <value><c>true</c> if this instance is enabled; otherwise, <c>false</c>.</value>
        public bool IsEnabled { get; set; }

        /// <summary>
        /// The priority at which the Widget will be conisdered to be shown or not.
        /// </summary>
        /// <value>The priority.</value>
        public Int32 Priority { get; set; }

        /// <summary>
        /// Gets or sets the button.
        /// </summary>
        /// <value>The button.</value>
        public WidgetButton Button { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [data widget_ color button].
        /// </summary>
        /// <value><c>true</c> if [data widget_ color button]; otherwise, <c>false</c>.</value>
        public Boolean DataWidget_ColorButton { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [data widget_ edit button].
        /// </summary>
        /// <value><c>true</c> if [data widget_ edit button]; otherwise, <c>false</c>.</value>
        public Boolean DataWidget_EditButton { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [data widget_ toggle button].
        /// </summary>
        /// <value><c>true</c> if [data widget_ toggle button]; otherwise, <c>false</c>.</value>
        public Boolean DataWidget_ToggleButton { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [data widget_ delete button].
        /// </summary>
        /// <value><c>true</c> if [data widget_ delete button]; otherwise, <c>false</c>.</value>
        public Boolean DataWidget_DeleteButton { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [data widget_ full screen button].
        /// </summary>
        /// <value><c>true</c> if [data widget_ full screen button]; otherwise, <c>false</c>.</value>
        public Boolean DataWidget_FullScreenButton { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [data widget_ custom button].
        /// </summary>
        /// <value><c>true</c> if [data widget_ custom button]; otherwise, <c>false</c>.</value>
        public Boolean DataWidget_CustomButton { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [data widget_ collapsed].
        /// </summary>
        /// <value><c>true</c> if [data widget_ collapsed]; otherwise, <c>false</c>.</value>
        public Boolean DataWidget_Collapsed { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [data widget_ sortable].
        /// </summary>
        /// <value><c>true</c> if [data widget_ sortable]; otherwise, <c>false</c>.</value>
        public Boolean DataWidget_Sortable { get; set; }

        #endregion

    }

    /// <summary>
    /// Class WidgetButton
    /// </summary>
    public class WidgetButton
    {
        /// <summary>
        /// Gets or sets the name of the icon.
        /// </summary>
        /// <value>The name of the icon.</value>
        public String IconName { get; set; }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        public String Title { get; set; }

        /// <summary>
        /// Gets or sets the redirect URL.
        /// </summary>
        /// <value>The redirect URL.</value>
        public String RedirectUrl { get; set; }
    }

    /// <summary>
    /// Add-only collection of widgets that keeps insertion order. Priority, IsVisible and IsEnabled
    /// on the widgets are not applied here. A new widget has a null Button and every flag false.
    /// </summary>
    public sealed class VGWebConsoleWidgetList : IEnumerable<VGWebConsoleWidget>
    {
        /// <summary>
        /// Holds widgets despite its name. The list starts empty and is never replaced.
        /// </summary>
        private List<VGWebConsoleWidget> _menuList = new List<VGWebConsoleWidget>();

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>A <see cref="T:System.Collections.Generic.IEnumerator`1" /> that can be used to iterate through the collection.</returns>
        public IEnumerator<VGWebConsoleWidget> GetEnumerator()
        {
            // Enumerates the live list, so calling Add during enumeration throws
            // InvalidOperationException.
            return _menuList.GetEnumerator();
        }

        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// </summary>
        /// <returns>An <see cref="T:System.Collections.IEnumerator" /> object that can be used to iterate through the collection.</returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // Enumerates the same list as the generic enumerator.
            return _menuList.GetEnumerator();
        }

        /// <summary>
        /// Adds the specified menu item.
        /// </summary>
        /// <param name="menuItem">The menu item.</param>
        public void Add(VGWebConsoleWidget menuItem)
        {
            // No null or duplicate check is made; the same widget can appear twice.
            _menuList.Add(menuItem);
        }

        /// <summary>
        /// Converts to list.
        /// </summary>
        /// <returns>List of VGWebConsoleWidgetList.</returns>
        public List<VGWebConsoleWidget> ToList()
        {
            // Returns a new list, so changing it leaves this collection untouched. The widgets
            // themselves are shared.
            return new List<VGWebConsoleWidget>(_menuList);
        }
    }
}
