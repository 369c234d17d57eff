/*
 * Exposes one shared command that sets a WPF Calendar to today. The command is enabled only when
 * its parameter is a Calendar, and WPF rechecks this whenever the CommandManager suggests a
 * requery.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Talmerex.VisualExpert.UI.UserControls
{
  public static class CalendarCommands
  {
    public static System.Windows.Input.ICommand SelectToday
    {
      get { return _selectTodayCommand; }
    }

    private static readonly SelectTodayCommand _selectTodayCommand = new SelectTodayCommand();

    private sealed class SelectTodayCommand : ICommand
    {
      public event EventHandler CanExecuteChanged
      {
        // Forwarding to RequerySuggested makes WPF recheck CanExecute after input or focus
        // changes, so this command never raises the event itself.
        add { CommandManager.RequerySuggested += value; }
        remove { CommandManager.RequerySuggested -= value; }
      }

      public bool CanExecute(object parameter)
      {
        return parameter is Calendar;
      }

      public void Execute(object parameter)
      {
        Calendar calendar = parameter as Calendar;
        if (calendar == null)
          return;

        DateTime today = DateTime.Today;
        calendar.SelectedDate = today;
        // DisplayDate is set as well so the calendar shows today's month even when another month
        // was on display.
        calendar.DisplayDate = today;
      }
    }
  }
}
