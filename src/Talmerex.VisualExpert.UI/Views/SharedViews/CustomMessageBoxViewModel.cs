using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.UI.ViewModels;
using System.Windows;
using Image = System.Windows.Controls.Image;

namespace Talmerex.VisualExpert.UI.Views.SharedViews
{
    public class CustomMessageBoxViewModel : ViewModelBase
    {
        private string messageText;
        private string okButtonText;
        private string cancelButtonText;
        private string otherButtonText;
        private bool dontShowMeAgain;
        private bool isCancelButtonVisible;
        private bool isOtherButtonVisible;


        public CustomMessageBoxViewModel() { }
        /// <summary>
        /// The text of the message to be displayed.
        /// </summary>
        public string MessageText
        {
            get { return messageText; }
            set { messageText = value; OnPropertyChanged(nameof(MessageText)); }
        }

        /// <summary>
        /// The text of the OK button.
        /// </summary>
        public string OkButtonText
        {
            get { return okButtonText; }
            set { okButtonText = value; OnPropertyChanged(nameof(OkButtonText)); }
        }

        /// <summary>
        /// The text of the Cancel button.
        /// </summary>
        public string CancelButtonText
        {
            get { return cancelButtonText; }
            set { cancelButtonText = value; OnPropertyChanged(nameof(CancelButtonText)); }
        }

        /// <summary>
        /// The text of the Other button.
        /// </summary>
        public string OtherButtonText
        {
            get { return otherButtonText; }
            set { otherButtonText = value; OnPropertyChanged(nameof(OtherButtonText)); }
        }

        /// <summary>
        /// A property that indicates whether the user wants to show this message box again or not.
        /// </summary>
        public bool DontShowMeAgain
        {
            get { return dontShowMeAgain; }
            set { dontShowMeAgain = value; OnPropertyChanged(nameof(DontShowMeAgain)); }
        }
        /// <summary>
        /// A property that indicates whether the Cancel button is visible or not.
        /// </summary>
        public bool IsCancelButtonVisible
        {
            get { return isCancelButtonVisible; }
            set { isCancelButtonVisible = value; OnPropertyChanged(nameof(IsCancelButtonVisible)); }
        }

        /// <summary>
        /// A property that indicates whether the Other button is visible or not.
        /// </summary>
        public bool IsOtherButtonVisible
        {
            get { return isOtherButtonVisible; }
            set { isOtherButtonVisible = value; OnPropertyChanged(nameof(IsOtherButtonVisible)); }
        }
    }
}
