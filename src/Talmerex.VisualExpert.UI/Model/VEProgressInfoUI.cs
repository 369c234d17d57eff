/*
 * Holds progress state (title, current and total step, percentage, visibility, indeterminate flag)
 * in dependency properties that WPF bindings can observe, and implements IVEProgress. Every
 * accessor calls Dispatcher.CheckAccess(). On the UI thread it reads or writes directly; from any
 * other thread it runs the same work through a synchronous Dispatcher.Invoke, so the caller blocks
 * until the UI thread has applied it. The percentage is recomputed only when CurrentStep is set,
 * so TotalStep has to be set first for the value to be right.
 */
using Talmerex.VisualExpert.Common;
using System;
using System.Windows;

namespace Talmerex.VisualExpert.UI.Model
{
    /// <summary>
    /// Used to display infos about a progress in the MainWindow quick layout
    /// </summary>
    public class VEProgressInfoUI : DependencyObject, IVEProgress
    {
        public VEProgressInfoUI()
        {
        }

        /// <summary>
        /// Registered with null metadata, so the defaults are the type defaults: 0 for the int
        /// properties, false for IsIndeterminate, null for Title and Visible (enum value 0) for
        /// Visibility.
        /// </summary>
        public static DependencyProperty CurrentStepProperty = DependencyProperty.Register
            ("CurrentStep", typeof(int), typeof(VEProgressInfoUI), null);

        public static DependencyProperty TotalStepProperty = DependencyProperty.Register
            ("TotalStep", typeof(int), typeof(VEProgressInfoUI), null);

        public static DependencyProperty TitleProperty = DependencyProperty.Register
            ("Title", typeof(string), typeof(VEProgressInfoUI), null);

        public static DependencyProperty VisibilityProperty = DependencyProperty.Register
            ("Visibility", typeof(Visibility), typeof(VEProgressInfoUI), null);

        public static DependencyProperty CompletedPercentageProperty = DependencyProperty.Register
            ("CompletedPercentage", typeof(int), typeof(VEProgressInfoUI), null);

        public static DependencyProperty IsIndeterminateProperty = DependencyProperty.Register
            ("IsIndeterminate", typeof(bool), typeof(VEProgressInfoUI), null);

        /// <summary>
        /// These delegate types give the setter lambdas a concrete signature, so they can be passed
        /// to Dispatcher.Invoke together with their arguments.
        /// </summary>
        public delegate void SetStringDel(VEProgressInfoUI sended, string data);
        public delegate void SetIntDel(VEProgressInfoUI sended, int data);
        public delegate void SetVisibilityDel(VEProgressInfoUI sended, Visibility data);
        public delegate void SetBoolDel(VEProgressInfoUI sended, bool data);

        /// <summary>
        /// Each field wraps a single SetValue call; the property setters run it in place on the UI
        /// thread or hand it with its arguments to Dispatcher.Invoke.
        /// </summary>
        private SetStringDel SetTitle =
            new SetStringDel((VEProgressInfoUI X, string Y) => { X.SetValue(TitleProperty, Y); });

        private SetIntDel SetCurrentStep =
            new SetIntDel((VEProgressInfoUI X, int Y) => { X.SetValue(CurrentStepProperty, Y); });

        private SetIntDel SetTotalStep =
            new SetIntDel((VEProgressInfoUI X, int Y) => { X.SetValue(TotalStepProperty, Y); });

        private SetVisibilityDel SetVisibility =
            new SetVisibilityDel((VEProgressInfoUI X, Visibility Y) => { X.SetValue(VisibilityProperty, Y); });

        private SetIntDel SetCompletedPercentage =
            new SetIntDel((VEProgressInfoUI X, int Y) => { X.SetValue(CompletedPercentageProperty, Y); });

        private SetBoolDel SetIsIndeterminate =
            new SetBoolDel((VEProgressInfoUI X, bool Y) => { X.SetValue(IsIndeterminateProperty, Y); });

        /// <summary>
        /// Reading Title also updates Visible: it becomes Hidden when the title is null or empty
        /// and Visible otherwise, so the visibility follows the title only once something reads it.
        /// </summary>
        public string Title
        {
            get
            {
                string result = string.Empty;

                if (Dispatcher.CheckAccess())
                {
                    result = (string)GetValue(TitleProperty);
                }

                result = Dispatcher.Invoke(() => { return (string)GetValue(TitleProperty); });
                Visible = string.IsNullOrEmpty(result) ? Visibility.Hidden : Visibility.Visible;
                return result;
            }
            set
            {
                if (Dispatcher.CheckAccess())
                    SetTitle(this, value);
                else
                    Dispatcher.Invoke(SetTitle, this, value);
            }
        }

        public int CurrentStep
        {
            get
            {
                if (Dispatcher.CheckAccess())
                {
                    return (int)GetValue(CurrentStepProperty);
                }
                else
                {
                    return Dispatcher.Invoke(() => { return (int)GetValue(CurrentStepProperty); });
                }
            }
            set
            {
                if (Dispatcher.CheckAccess())
                    SetCurrentStep(this, value);
                else
                    Dispatcher.Invoke(SetCurrentStep, this, value);

                // Runs after every write of CurrentStep, even an unchanged one; the TotalStep
                // setter does not call it, so changing only the total leaves the old percentage
                // until the next step is set.
                this.CalculateCompletedPercentage();
            }
        }

        public int CompletedPercentage
        {
            get
            {
                if (Dispatcher.CheckAccess())
                {
                    return (int)GetValue(CompletedPercentageProperty);
                }
                else
                {
                    return Dispatcher.Invoke(() => { return (int)GetValue(CompletedPercentageProperty); });
                }
            }
            set
            {
                if (Dispatcher.CheckAccess())
                    SetCompletedPercentage(this, value);
                else
                    Dispatcher.Invoke(SetCompletedPercentage, this, value);
            }
        }

        /// <summary>
        /// Uses integer math that truncates: CurrentStep 3 and TotalStep 8 give 300 / 8 = 37. A
        /// total of zero or less gives 0 and avoids dividing by zero.
        /// </summary>
        public void CalculateCompletedPercentage()
        {
            if (Dispatcher.CheckAccess())
            {
                if (this.TotalStep > 0)
                {
                    this.CompletedPercentage = Convert.ToInt32(((100 * this.CurrentStep) / this.TotalStep));
                }
                else
                {
                    this.CompletedPercentage = 0;
                }
            }
            else
            {
                // From a worker thread, the whole calculation runs in one Invoke, and the result
                // is then stored through the CompletedPercentage setter, which marshals to the UI
                // thread a second time.
                this.CompletedPercentage = Dispatcher.Invoke(() =>
                {
                    int result = 0;
                    if (this.TotalStep > 0)
                    {
                        result = Convert.ToInt32(((100 * this.CurrentStep) / this.TotalStep));
                    }
                    return result;
                });
            }
        }

        public int TotalStep
        {
            get
            {
                if (Dispatcher.CheckAccess())
                {
                    return (int)GetValue(TotalStepProperty);
                }
                else
                {
                    return Dispatcher.Invoke(() => { return (int)GetValue(TotalStepProperty); });
                }
            }
            set
            {
                if (Dispatcher.CheckAccess())
                    SetTotalStep(this, value);
                else
                    Dispatcher.Invoke(SetTotalStep, this, value);
            }
        }

        /// <summary>
        /// Backs the dependency property registered as "Visibility"; the Title getter assigns it as
        /// well as external callers.
        /// </summary>
        public System.Windows.Visibility Visible
        {
            get
            {
                if (Dispatcher.CheckAccess())
                {
                    return (System.Windows.Visibility)GetValue(VisibilityProperty);
                }

                return Dispatcher.Invoke(() => { return (System.Windows.Visibility)GetValue(VisibilityProperty); });
            }
            set
            {
                if (Dispatcher.CheckAccess())
                    SetVisibility(this, value);
                else
                    Dispatcher.Invoke(SetVisibility, this, value);
            }
        }

        public bool IsIndeterminate
        {
            get
            {
                if (Dispatcher.CheckAccess())
                {
                    return (bool)GetValue(IsIndeterminateProperty);
                }
                else
                {
                    return Dispatcher.Invoke(() => { return (bool)GetValue(IsIndeterminateProperty); });
                }
            }
            set
            {
                if (Dispatcher.CheckAccess())
                    SetIsIndeterminate(this, value);
                else
                    Dispatcher.Invoke(SetIsIndeterminate, this, value);
            }
        }

        /// <summary>
        /// CurrentStep is set while TotalStep still holds its old value, but 100 * 0 is 0, so the
        /// percentage ends at 0 either way. Visible is not touched here and only changes the next
        /// time Title is read.
        /// </summary>
        public void Reset()
        {
            this.Title = string.Empty;
            this.CurrentStep = 0;
            this.TotalStep = 0;
        }
    }
}
