/*
 * Lets the user choose how an analysis or a document generation is run: refreshed manually, run
 * silently at a daily, weekly or monthly frequency, or run at a chosen date and time.
 * LoadSchedulingInfo copies a SchedulingInfo into the radio buttons, date picker and hour/minute
 * boxes, records baselines and enables the control. GetSchedulingInfo writes the current
 * selections back into that same object. The event handlers compare the selections with the
 * baselines and set CanSave on whichever host is attached, SchedulerSetup first, else GenDoc.
 */
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Schedular;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Views;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Interaction logic for UCScheduler.xaml
    /// </summary>
    public partial class UCScheduler : UserControl
    {
        /// <summary>
        /// Backing store for CanSave. It is registered without metadata, so it starts as false.
        /// LoadSchedulingInfo resets it to false, and AnalysisTypeRB_Checked reads it when deciding
        /// whether the host may save.
        /// </summary>
        public static DependencyProperty CanSaveProperty =
           DependencyProperty.Register("CanSave", typeof(bool), typeof(UCScheduler));

        public Views.GenerateDocument GenDoc { get; set; }
        public UCService SchedulerSetup { get; set; }

        /// <summary>
        /// The object last passed to LoadSchedulingInfo. GetSchedulingInfo updates and returns this
        /// same instance, so until a non-null info is loaded this stays null and GetSchedulingInfo
        /// returns null.
        /// </summary>
        private SchedulingInfo _schedulingInfo = null;
        /// <summary>
        /// Radio button chosen through the AnalysisType setter. AnalysisTypeRB_Checked treats
        /// checking any other analysis-type button as a change. The handlers never reassign it, so
        /// returning to this button counts as no change.
        /// </summary>
        private RadioButton LastSelectedItem = null;
        /// <summary>
        /// Baseline UTC date and time, taken from ScheduleDate during LoadSchedulingInfo. While it
        /// is still DateTime.MinValue, the date and time handlers skip the date comparison and look
        /// only at the frequency.
        /// </summary>
        public DateTime LastSelectedTime;
        /// <summary>
        /// Kept false while LoadSchedulingInfo sets the radio buttons, so the Checked events raised
        /// by loading do not change SchedulerSetup.CanSave.
        /// </summary>
        public bool SchedulingDataLoaded { get; set; }
        public bool CanSave
        {
            get
            {
                return (bool)GetValue(CanSaveProperty);
            }
            set
            {
                SetValue(CanSaveProperty, value);
            }
        }
        /// <summary>
        /// Binds XAML against this control's own properties and starts disabled until
        /// LoadSchedulingInfo finds a loaded project. Handlers are attached after
        /// InitializeComponent because the named controls exist only from then on. Daily is
        /// preselected in both frequency groups.
        /// </summary>
        public UCScheduler()
        {
            this.DataContext = this;
            this.InitializeComponent();
            this.IsEnabled = false;
            this.ManualAnalysisRB.Checked += AnalysisTypeRB_Checked;
            this.SilentModeRB.Checked += AnalysisTypeRB_Checked;
            this.ScheduleModeRB.Checked += AnalysisTypeRB_Checked;
            StarDatePicker.SelectedDateChanged += StarDatePicker_SelectedDateChanged;
            txtmm.TextChanged += txthhMM_TextChanged;
            txthh.TextChanged += txthhMM_TextChanged;
            this.DailyRB.IsChecked = true;
            this.rbScheduledaily.IsChecked = true;

        }
        /// <summary>
        /// Turns off the Once option when the main window's controller has a project and its engine
        /// reports a loaded project. With no project it returns and leaves the option as it is.
        /// </summary>
        public void CheckSchedulingIsDoneForAnalysis()
        {
            if (!WPFConsole.MainWindow.Controller.HasProject) return;
            if (!WPFConsole.MainWindow.Controller.Engine.HasProjectLoaded) return;
            rbScheduleOnce.IsEnabled = false;
        }
        /// <summary>
        /// Same checks and effect as CheckSchedulingIsDoneForAnalysis: Once is disabled only when a
        /// project is loaded.
        /// </summary>
        public void CheckSchedulingIsDoneForDocumentataion()
        {
            if (!WPFConsole.MainWindow.Controller.HasProject) return;
            if (!WPFConsole.MainWindow.Controller.Engine.HasProjectLoaded) return;
            rbScheduleOnce.IsEnabled = false;
        }
        public bool GenDocScheduled { get; set; }
        public AnalysisType AnalysisType
        {
            get
            {
                // Checked in order: manual, silent, scheduled. A null IsChecked counts as
                // unchecked, and with none checked the mode falls back to ImmediateAnalysis.
                if ((this.ManualAnalysisRB.IsChecked ?? false))
                {
                    return AnalysisType.ImmediateAnalysis;
                }
                if ((this.SilentModeRB.IsChecked ?? false))
                {
                    return AnalysisType.SilentAnalysis;
                }
                if ((this.ScheduleModeRB.IsChecked ?? false))
                {
                    return AnalysisType.ScheduledAnalysis;
                }
                return AnalysisType.ImmediateAnalysis;
            }
            set
            {
                // All three are cleared first so only the requested one ends checked. A value
                // outside the three cases leaves all unchecked and LastSelectedItem unchanged.
                // Each IsChecked = true raises AnalysisTypeRB_Checked.
                this.ManualAnalysisRB.IsChecked = false;
                this.SilentModeRB.IsChecked = false;
                this.ScheduleModeRB.IsChecked = false;

                switch (value)
                {
                    case AnalysisType.ImmediateAnalysis:
                        this.ManualAnalysisRB.IsChecked = true;
                        this.LastSelectedItem = this.ManualAnalysisRB;
                        break;
                    case AnalysisType.ScheduledAnalysis:
                        this.ScheduleModeRB.IsChecked = true;
                        this.LastSelectedItem = this.ScheduleModeRB;
                        break;
                    case AnalysisType.SilentAnalysis:
                        // Here LastSelectedItem is assigned before the button is checked, so the
                        // Checked handler already sees SilentModeRB as the last item. In the other
                        // two cases it still sees the previous one.
                        this.LastSelectedItem = this.SilentModeRB;
                        this.SilentModeRB.IsChecked = true;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Frequency most recently assigned through the Frequency setter. The date and time
        /// handlers treat any difference from it as an unsaved change.
        /// </summary>
        public Frequency LastSavedFrequency { get; set; }
        public Frequency Frequency
        {
            get
            {
                // Reads the frequency group that belongs to the checked mode. Silent mode reads
                // DailyRB, WeeklyRB and MonthlyRB, so it never yields Once. Scheduled mode reads
                // the rbSchedule buttons, including Once. Manual mode always reports Daily.
                if ((this.SilentModeRB.IsChecked.HasValue) && this.SilentModeRB.IsChecked.Value)
                {
                    if ((this.DailyRB.IsChecked.HasValue) && this.DailyRB.IsChecked.Value)
                    {
                        return Frequency.Daily;
                    }
                    if ((this.WeeklyRB.IsChecked.HasValue) && this.WeeklyRB.IsChecked.Value)
                    {
                        return Frequency.Weekly;
                    }
                    if ((this.MonthlyRB.IsChecked.HasValue) && this.MonthlyRB.IsChecked.Value)
                    {
                        return Frequency.Monthly;
                    }
                    else
                    {
                        // With no silent frequency checked, the getter checks DailyRB as a side
                        // effect so the UI matches the Daily it returns.
                        this.DailyRB.IsChecked = true;
                        return Frequency.Daily;

                    }
                }
                else if ((this.ScheduleModeRB.IsChecked.HasValue) && this.ScheduleModeRB.IsChecked.Value)
                {
                    if ((this.rbScheduleOnce.IsChecked.HasValue) && this.rbScheduleOnce.IsChecked.Value)
                    {
                        return Frequency.Once;
                    }
                    if ((this.rbScheduledaily.IsChecked.HasValue) && this.rbScheduledaily.IsChecked.Value)
                    {
                        return Frequency.Daily;
                    }
                    if ((this.rbScheduleweekly.IsChecked.HasValue) && this.rbScheduleweekly.IsChecked.Value)
                    {
                        return Frequency.Weekly;
                    }
                    if ((this.rbSchedulemonthly.IsChecked.HasValue) && this.rbSchedulemonthly.IsChecked.Value)
                    {
                        return Frequency.Monthly;
                    }

                    // No scheduled frequency checked falls back to Daily, without changing the
                    // buttons.
                    return Frequency.Daily;
                }
                else
                {
                    return Frequency.Daily;
                }
            }
            set
            {
                // Defaults are set first: DailyRB in the silent group and rbScheduleOnce in the
                // scheduled group. The switch then checks the requested value in both groups, so
                // Weekly checks WeeklyRB and rbScheduleweekly. Once touches only the scheduled
                // group and leaves the silent group on Daily.
                this.DailyRB.IsChecked = true;
                this.WeeklyRB.IsChecked = false;
                this.MonthlyRB.IsChecked = false;
                this.rbScheduledaily.IsChecked = false;
                this.rbScheduleweekly.IsChecked = false;
                this.rbSchedulemonthly.IsChecked = false;
                this.rbScheduleOnce.IsChecked = true;
                switch (value)
                {
                    case Frequency.Daily:
                        this.DailyRB.IsChecked = true;
                        this.rbScheduledaily.IsChecked = true;

                        break;
                    case Frequency.Weekly:
                        this.WeeklyRB.IsChecked = true;
                        this.rbScheduleweekly.IsChecked = true;

                        break;
                    case Frequency.Monthly:
                        this.MonthlyRB.IsChecked = true;
                        this.rbSchedulemonthly.IsChecked = true;

                        break;
                    case Frequency.Once:
                        this.rbScheduleOnce.IsChecked = true;
                        break;
                    default:
                        break;
                }
                // Recorded for any value, after the buttons are set, as the baseline for later
                // change checks.
                this.LastSavedFrequency = value;

            }
        }
        public DateTime ScheduleDate
        {
            get
            {
                // Starts from midnight of the picked date. Value throws InvalidOperationException
                // when no date is picked, which is why the handlers check HasValue first.
                DateTime dt = StarDatePicker.SelectedDate.Value.Date;
                if (!string.IsNullOrEmpty(txthh.Text))
                {
                    dt = dt.AddHours(Convert.ToDouble(txthh.Text));
                    if (!string.IsNullOrEmpty(txtmm.Text))
                    {
                        dt = dt.AddMinutes(Convert.ToDouble(txtmm.Text));
                        return dt.ToUniversalTime();
                    }
                    return dt.ToUniversalTime();
                }
                return dt.ToUniversalTime();
            }
        }

        public void LoadSchedulingInfo(SchedulingInfo info)
        {
            // Cleared first so the Checked events raised by the AnalysisType setter below do not
            // touch SchedulerSetup.CanSave.
            this.SchedulingDataLoaded = false;
            if (info == null)
            {
                // Null input resets the fields to defaults and disables the control. The
                // previously loaded info is kept.
                this.ClearControls();
                this.IsEnabled = false;
            }
            else
            {
                _schedulingInfo = info;
                this.AnalysisType = info.AnalysisType;
                this.Frequency = info.Frequency;
                // An unset start is replaced with the current time, which writes into the caller's
                // object.
                if (info.ScheduleStart == DateTime.MinValue) info.ScheduleStart = DateTime.Now;
                DateTime dt = info.ScheduleStart.ToLocalTime();
                // Blackout ranges from an earlier load are removed before the stored date is
                // selected, since the calendar does not accept a selected date inside a blackout
                // range.
                StarDatePicker.BlackoutDates.Clear();
                this.StarDatePicker.SelectedDate = dt;

                // Setting these raises txthhMM_TextChanged, which still compares against the
                // previous baseline. The new baseline is taken right after.
                txthh.Text = dt.Hour.ToString();
                txtmm.Text = dt.Minute.ToString();

                this.LastSelectedTime = this.ScheduleDate;
                // The control is enabled only when the main window's engine has a project loaded.
                // Without a window or engine, the enabled state stays as it was.
                WPFConsole.MainWindow win = (WPFConsole.MainWindow)System.Windows.Application.Current.MainWindow;
                if (win != null && win.Engine != null)
                {
                    this.IsEnabled = win.Engine.HasProjectLoaded;
                }
                // A freshly loaded state has nothing to save.
                this.CanSave = false;
                this.SchedulingDataLoaded = true;
                StarDatePicker.BlackoutDates.Clear();
                // The blackouts keep the stored date and today onwards selectable and block every
                // other past day.
                if (dt.Date < DateTime.Now.Date)
                {
                    // Example: a stored date three days ago blocks everything up to four days ago,
                    // and the second range blocks two days ago through yesterday. For a stored
                    // date of yesterday, CountDays is -1 day, so no second range is added.
                    var blkoutDates = new CalendarDateRange(DateTime.MinValue, dt.AddDays(-1));
                    StarDatePicker.BlackoutDates.Add(blkoutDates);
                    DateTime yesterDay = DateTime.Today.AddDays(-1);
                    var CountDays = yesterDay.Subtract(dt.Date.AddDays(1));
                    if (CountDays.TotalDays >= 0)
                    {
                        blkoutDates = new CalendarDateRange(dt.Date.AddDays(1), DateTime.Today.AddDays(-1));
                        StarDatePicker.BlackoutDates.Add(blkoutDates);
                    }

                }
                else
                {

                    // A stored date of today or later blocks only the days before today.
                    var blkoutDates = new CalendarDateRange(DateTime.MinValue, DateTime.Today.AddDays(-1));
                    StarDatePicker.BlackoutDates.Add(blkoutDates);
                }
            }
        }

        /// <summary>
        /// Precondition: the picker must hold a date, or ScheduleDate throws.
        /// </summary>
        public SchedulingInfo GetSchedulingInfo()
        {
            if (_schedulingInfo == null) return null;

            // Writes the current selections into the loaded object and returns that same instance.
            // ScheduleStart is stored as UTC, and LoadSchedulingInfo converts it back with
            // ToLocalTime.
            _schedulingInfo.AnalysisType = this.AnalysisType;
            _schedulingInfo.Frequency = this.Frequency;
            _schedulingInfo.ScheduleStart = this.ScheduleDate;


            return _schedulingInfo;
        }

        /// <summary>
        /// Puts back manual mode, today's date and 00:00. Frequency and the loaded info are not
        /// reset. Checking ManualAnalysisRB raises AnalysisTypeRB_Checked.
        /// </summary>
        public void ClearControls()
        {
            this.ManualAnalysisRB.IsChecked = true;
            this.StarDatePicker.SelectedDate = DateTime.Now;
            this.txthh.Text = "00";
            this.txtmm.Text = "00";
        }

        /// <summary>
        /// Returns true without checks unless scheduled mode is selected. In scheduled mode, the
        /// first failing check shows one localized error box and returns false.
        /// </summary>
        public bool ValidateControls()
        {
            int hh = 0;
            int mm = 0;
            bool val = true; //its used as return value, if datetime validations is valid

            if (this.ScheduleModeRB.IsChecked.GetValueOrDefault())
            {
                // Order of checks: a date is picked, the hour is present and an integer, then the
                // minute is present and an integer.
                if (!this.StarDatePicker.SelectedDate.HasValue)
                {
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_SelectDate").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    val = false;
                }
                else if (string.IsNullOrEmpty(txthh.Text))
                {
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_EnterHH").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    val = false;
                }
                else if (!string.IsNullOrEmpty(txthh.Text))
                {
                    try
                    {
                        hh = int.Parse(txthh.Text);
                        if (!string.IsNullOrEmpty(txtmm.Text))
                        {
                            try
                            {
                                mm = int.Parse(txtmm.Text);
                                val = true;
                            }
                            catch (Exception)
                            {
                                MessageBox.Show(TranslationManager.Instance.Translate("VEU_EnterValidMM").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                                val = false;
                            }
                        }
                        else
                        {
                            MessageBox.Show(TranslationManager.Instance.Translate("VEU_EnterMM").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                            val = false;
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(TranslationManager.Instance.Translate("VEU_EnterValidHH").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        val = false;
                    }
                }
                if (val)
                {
                    // Range checks run only after both fields parsed, so the repeated int.Parse
                    // calls cannot throw here. Hours must be 0 to 23 and minutes 0 to 59.
                    if (int.Parse(txthh.Text) < 0 || int.Parse(txthh.Text) > 23)
                    {
                        MessageBox.Show(TranslationManager.Instance.Translate("VEU_EnterValidrangeHours").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        val = false;
                    }
                    else if (int.Parse(txtmm.Text) < 0 || int.Parse(txtmm.Text) > 59)
                    {
                        MessageBox.Show(TranslationManager.Instance.Translate("VEU_EnterValidrangeMM").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        val = false;
                    }
                    else if (int.Parse(txthh.Text) < 1 && int.Parse(txtmm.Text) < 1)
                    {
                        MessageBox.Show(TranslationManager.Instance.Translate("VEU_EnterValidHHMM").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        val = false;
                    }
                }
                else
                {
                    val = false;
                }
            }
            return val;
        }

        /// <summary>
        /// Labels the control for scheduling analysis, using localized texts.
        /// </summary>
        public void setAnalysisText()
        {
            tbPurposeScheduler.Text = TranslationManager.Instance.Translate("VEU_ScheduleAnalysis").ToString();
            ManualAnalysisRB.Content = TranslationManager.Instance.Translate("VEU_RefreshManually").ToString();
            SilentModeRB.Content = TranslationManager.Instance.Translate("VEU_ScheduledSilent").ToString();
            ScheduleModeRB.Content = TranslationManager.Instance.Translate("VEU_ScheduledOnTime").ToString();
        }
        /// <summary>
        /// Labels the control for document generation. It places the mode buttons and their option
        /// panels in grid rows 0 to 4 (manual, silent, silent options, scheduled, scheduled
        /// options), so each panel sits directly under its button.
        /// </summary>
        public void setGenDocText(bool IsGenDocCalled)
        {
            tbPurposeScheduler.Text = TranslationManager.Instance.Translate("VEU_ScheduleDocGeneration").ToString();
            ManualAnalysisRB.Content = TranslationManager.Instance.Translate("VEU_GenerateManually").ToString();
            ManualAnalysisRB.SetValue(Grid.RowProperty, 0);
            SilentModeRB.Content = TranslationManager.Instance.Translate("VEU_ScheduledSilent").ToString();
            SilentModeRB.SetValue(Grid.RowProperty, 1);
            stackSilent.SetValue(Grid.RowProperty, 2);
            ScheduleModeRB.Content = TranslationManager.Instance.Translate("VEU_ScheduledOnTime").ToString();
            ScheduleModeRB.SetValue(Grid.RowProperty, 3);
            stackScheduled.SetValue(Grid.RowProperty, 4);

        }
        private void AnalysisTypeRB_Checked(object sender, RoutedEventArgs e)
        {
            // Checked fires only when a button becomes checked; this guard repeats that check on
            // the sender.
            if (((RadioButton)sender).IsChecked.GetValueOrDefault())
            {
                // After loading, SchedulerSetup may save only when a mode other than
                // LastSelectedItem is chosen while this control's CanSave is false. Choosing the
                // loaded mode again clears the flag.
                if (this.SchedulingDataLoaded && this.SchedulerSetup != null)
                {
                    if (this.LastSelectedItem != null && this.LastSelectedItem != (RadioButton)sender && !this.CanSave)
                        this.SchedulerSetup.CanSave = true;
                    else
                        this.SchedulerSetup.CanSave = false;
                }

                if (this.SilentModeRB != null && this.SilentModeRB.IsChecked.Value && this.Frequency == Frequency.Once)
                    this.Frequency = Frequency.Daily;

                // For document generation the flag is only ever raised here. A mode, frequency, or
                // date and time that differs from GenDoc or the baseline sets GenDoc.CanSave, and
                // nothing in this handler clears it.
                if (GenDoc != null)
                    if (GenDoc.AnalysisType != AnalysisType || GenDoc.Frequency != Frequency || (StarDatePicker.SelectedDate.HasValue && ScheduleDate != LastSelectedTime))
                        GenDoc.CanSave = true;
            }
        }
        private void StarDatePicker_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // Without a date, ScheduleDate would throw.
            if (!StarDatePicker.SelectedDate.HasValue) return;

            // SchedulerSetup takes precedence; GenDoc is updated only when no SchedulerSetup is
            // attached.
            if (this.SchedulerSetup != null)
            {

                // && binds tighter than ||, so this reads the same as the parenthesized form
                // below. A changed date or time counts only once a baseline exists, while a
                // changed frequency always counts. Example: loaded at 09:30, picking another day
                // sets the flag, and picking the original day again with the frequency unchanged
                // clears it.
                if (this.ScheduleDate != this.LastSelectedTime && this.LastSelectedTime != DateTime.MinValue || this.LastSavedFrequency != this.Frequency)
                    this.SchedulerSetup.CanSave = true;
                else
                    this.SchedulerSetup.CanSave = false;
            }
            else if (GenDoc != null)
            {
                if ((this.ScheduleDate != this.LastSelectedTime && this.LastSelectedTime != DateTime.MinValue) || this.LastSavedFrequency != this.Frequency)
                    GenDoc.CanSave = true;
                else
                    GenDoc.CanSave = false;
            }
        }

        /// <summary>
        /// Same rule as StarDatePicker_SelectedDateChanged, applied when the hour or minute text
        /// changes. ScheduleDate recombines both boxes, so editing either one compares the full
        /// date and time.
        /// </summary>
        private void txthhMM_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (!StarDatePicker.SelectedDate.HasValue) return;

            if (this.SchedulerSetup != null)
            {
                if ((this.ScheduleDate != this.LastSelectedTime && this.LastSelectedTime != DateTime.MinValue) || this.LastSavedFrequency != this.Frequency)
                    this.SchedulerSetup.CanSave = true;
                else
                    this.SchedulerSetup.CanSave = false;
            }
            else if (GenDoc != null)
            {
                if ((this.ScheduleDate != this.LastSelectedTime && this.LastSelectedTime != DateTime.MinValue) || this.LastSavedFrequency != this.Frequency)
                    GenDoc.CanSave = true;
                else
                    GenDoc.CanSave = false;
            }
        }
        private void txtHHMM_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Marks the input handled, so it is discarded, whenever it contains a character other
            // than 0 to 9.
            e.Handled = IsTextAllowed(e.Text);
        }
        private static bool IsTextAllowed(string text)
        {
            // Returns true when text contains any non-digit. An empty string has no match and
            // returns false.
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("[^0-9]");
            return regex.IsMatch(text);
        }

        // Select text in TextBox on mouse click
        private void TextBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            var textBox = sender as TextBox;

            // Only the first click on an unfocused box focuses it and selects its text. Marking
            // the event handled stops that click from then placing the caret and clearing the
            // selection. Clicks in an already focused box behave normally.
            if (!textBox.IsFocused)
            {
                textBox.Focus();
                textBox.SelectAll();
                e.Handled = true;
            }
        }

        // Accept only digits and slashes while typing
        private void TextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            e.Handled = !IsTextAllowedForDate(e.Text);
        }

        // Validate if the input is valid
        private bool IsTextAllowedForDate(string text)
        {
            // The anchors require every character to be a digit or '/', and + needs at least one:
            // "1/" passes, while "1-" and the empty string fail.
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^[0-9/]+$");
            return regex.IsMatch(text);
        }
    }

}
