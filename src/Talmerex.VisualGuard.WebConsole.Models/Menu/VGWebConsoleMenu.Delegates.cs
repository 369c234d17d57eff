/*
 * Parameterless callbacks that return whether a menu entry is enabled or visible.
 */
using System;

namespace Talmerex.VisualGuard.WebConsole.Models.Menu
{
    public delegate Boolean IsEnable();

    public delegate Boolean IsVisible();
}
