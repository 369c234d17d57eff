using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Routing;
using Microsoft.AspNetCore.Routing;

namespace Talmerex.VisualGuard.WebConsole.Models.Menu
{
    /// <summary>
    /// Class VGWebConsoleMenu
    /// </summary>
    public sealed class VGWebConsoleMenu
    {
        #region Private Members

        /// <summary>
        /// Set only by the constructor. Id has no setter.
        /// </summary>
        private Guid _id = Guid.Empty;
        private String _name;
        private String _displayName;
        private bool _isLinkActive;

        /// <summary>
        /// Controller, action and area start as empty strings, so GetAction writes no nulls unless
        /// a setter assigns null.
        /// </summary>
        private String _controllerName = String.Empty;
        private String _actionName = String.Empty;
        private String _areaName = String.Empty;
        /// <summary>
        /// The field name is spelled as it stands; CanBeWidget reads and writes it.
        /// </summary>
        private bool _canbBeWidget;

        /// <summary>
        /// Starts empty, so Children is non-null unless the setter assigns null.
        /// </summary>
        private VGWebConsoleMenuList _children = new VGWebConsoleMenuList();

        private String _iconName;
        #endregion

        public Int32 Priority { get; set; }

        /// <summary>
        /// Starts empty, so HtmlAttributes is non-null unless the setter assigns null.
        /// </summary>
        private Dictionary<String, String> _htmlAttributes = new Dictionary<String, String>();

        #region Constructor

        /// <summary>
        /// The only constructor. The id is fixed from here on, while the name can still change.
        /// </summary>
        public VGWebConsoleMenu(Guid id, String name)
        {
            _id = id;
            _name = name;
        }

        #endregion

        #region Public members

        /// <summary>
        /// Gets  the id.
        /// </summary>
        /// <value>The id.</value>
        public Guid Id
        {
            get
            {
                return _id;
            }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public String Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// Gets or sets the display name.
        /// </summary>
        /// <value>The display name.</value>
        public String DisplayName
        {
            get
            {
                // A null or empty display name falls back to Name. For example, setting "" still
                // shows Name.
                if (String.IsNullOrEmpty(_displayName))
                {
                    return _name;
                }
                else
                {
                    return _displayName;
                }
            }
            set
            {
                _displayName = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance has link.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance has link; otherwise, <c>false</c>.
        /// </value>
        public bool IsLinkActive
        {
            get
            {
                return _isLinkActive;
            }

            set
            {
                _isLinkActive = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the area.
        /// </summary>
        /// <value>The name of the area.</value>
        public String AreaName
        {
            get
            {
                return _areaName;
            }

            set
            {
                _areaName = value;
            }
        }
        /// <summary>
        /// Gets or sets the name of the action.
        /// </summary>
        /// <value>The name of the action.</value>
        public String ActionName
        {
            get
            {
                return _actionName;
            }
            set
            {
                _actionName = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the controller.
        /// </summary>
        /// <value>The name of the controller.</value>
        public String ControllerName
        {
            get
            {
                return _controllerName;
            }
            set
            {
                _controllerName = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the icon.
        /// </summary>
        /// <value>The name of the icon.</value>
        public String IconName
        {
            get
            {
                // A null or empty icon name reads as "home".
                if (String.IsNullOrEmpty(_iconName))
                {
                    return "home";
                }
                else
                {
                    return _iconName;
                }
            }
            set
            {
                _iconName = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance can be widget.
        /// </summary>
        /// <value><c>true</c> if this instance can be widget; otherwise, <c>false</c>.</value>
        public bool CanBeWidget
        {
            get
            {
                return _canbBeWidget;
            }

            set
            {
                _canbBeWidget = value;
            }
        }

        /// <summary>
        /// Gets or sets the children.
        /// </summary>
        /// <value>The children.</value>
        public VGWebConsoleMenuList Children
        {
            get
            {
                return _children;
            }
            set
            {
                _children = value;
            }
        }

        /// <summary>
        /// Gets or sets the is enable.
        /// </summary>
        /// <value>The is enable.</value>
        public IsEnable IsEnableDelegate { get; set; }

        /// <summary>
        /// Gets or sets the is visible.
        /// </summary>
        /// <value>The is visible.</value>
        public IsVisible IsVisibleDelegate { get; set; }

        /// <summary>
        /// Determines whether the instance is enable.
        /// </summary>
        /// <returns><c>true</c> if instance is enable, <c>false</c> otherwise</returns>
        public bool IsEnable
        {
            get
            {
                // A missing delegate means enabled. The delegate runs on every read, so the result
                // can change between reads.
                return IsEnableDelegate == null || IsEnableDelegate();
            }
        }

        /// <summary>
        /// Determines whether the instance is visible.
        /// </summary>
        /// <returns><c>true</c> if instance is visible, <c>false</c> otherwise</returns>
        public bool IsVisible
        {
            get
            {
                // A missing delegate means visible. The delegate runs on every read, so the result
                // can change between reads.
                return IsVisibleDelegate == null || IsVisibleDelegate();
            }
        }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        public String Title { get; set; }

        /// <summary>
        /// Gets or sets the HTML attributes.
        /// </summary>
        /// <value>The HTML attributes.</value>
        public Dictionary<String, String> HtmlAttributes
        {
            get => this._htmlAttributes;
            set => this._htmlAttributes = value;
        }

        /// <summary>
        /// Gets or sets the route values.
        /// </summary>
        /// <value>The route values.</value>
        public RouteValueDictionary RouteValues { get; set; }

        /// <summary>
        /// To get the reference to the specified Users Actions for Url Navigation Path
        /// </summary>
        /// <param name="url"></param>
        /// <param name="isLinkActive"></param>
        /// <param name="routeValues"></param>
        /// <returns></returns>
        public string GetAction(UrlHelper url, Boolean isLinkActive, RouteValueDictionary routeValues = null)
        {
            // Uses the isLinkActive argument, not the IsLinkActive property. An inactive link gets
            // "#", which stays on the current page.
            if (!isLinkActive)
            {
                return "#";
            }

            // A dictionary passed by the caller is changed in place below. The area may be added,
            // and Controller and Action are overwritten.
            if (routeValues == null)
            {
                routeValues = new RouteValueDictionary();
            }

            // An area supplied by the caller wins. Otherwise the menu's AreaName is used, even
            // when it is empty.
            if (!routeValues.ContainsKey("area"))
            {
                routeValues.Add("area", this.AreaName);
            }

            // RouteValueDictionary keys ignore case, so a caller's "controller" or "action" entry
            // is replaced too.
            routeValues["Controller"] = this._controllerName;
            routeValues["Action"] = this._actionName;

            // The URL is built from the routeValues argument alone.
            return url.RouteUrl(routeValues);
        }
        #endregion
    }

    /// <summary>
    /// Add-only collection that keeps insertion order. It has no removal or sorting.
    /// </summary>
    public sealed class VGWebConsoleMenuList : IEnumerable<VGWebConsoleMenu>
    {
        private List<VGWebConsoleMenu> _menuList = new List<VGWebConsoleMenu>();

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>A <see cref="T:System.Collections.Generic.IEnumerator`1" /> that can be used to iterate through the collection.</returns>
        public IEnumerator<VGWebConsoleMenu> GetEnumerator()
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
            return _menuList.GetEnumerator();
        }

        /// <summary>
        /// Adds the specified menu item.
        /// </summary>
        /// <param name="menuItem">The menu item.</param>
        public void Add(VGWebConsoleMenu menuItem)
        {
            // No null or duplicate check is made; the same item can appear twice.
            _menuList.Add(menuItem);
        }

        /// <summary>
        /// Converts to list.
        /// </summary>
        /// <returns>List of VGWebConsoleMenuList.</returns>
        public List<VGWebConsoleMenu> ToList()
        {
            // Returns a new list, so changing it leaves this collection untouched. The menu items
            // themselves are shared.
            return new List<VGWebConsoleMenu>(_menuList);
        }
    }
}
