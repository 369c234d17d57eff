/*
 * Supplies EncodingView with a fixed list of named encodings and holds the selected one, raising a
 * change notice whenever the selection is set.
 */
using Talmerex.VisualExpert.UI.ViewModels;
using System.Collections.Generic;
using System.Text;

namespace Talmerex.VisualExpert.UI.Views
{
    public class EncodingViewModel : ViewModelBase
    {
        public List<EncodingModel> Encodings { get; set; }
        private EncodingModel selectedEncoding;
        public EncodingModel SelectedEncoding
        {
            get { return selectedEncoding; }
            set
            {
                selectedEncoding = value;
                this.OnPropertyChanged("SelectedEncoding");
            }
        }
        /// <summary>
        /// The list order is the order shown to the user. SelectedEncoding stays null until the
        /// view sets it.
        /// </summary>
        public EncodingViewModel()
        {
            this.Encodings = new List<EncodingModel>();
            this.Encodings.Add(new EncodingModel("UTF8",System.Text.Encoding.UTF8));
            this.Encodings.Add(new EncodingModel("ASCII", System.Text.Encoding.ASCII));
            // GetEncoding with a code page number throws if the runtime has no encoding registered
            // for that number.
            this.Encodings.Add(new EncodingModel("Japanese (JIS)", System.Text.Encoding.GetEncoding(932)));
            this.Encodings.Add(new EncodingModel("Chinese Traditional (Big5)", System.Text.Encoding.GetEncoding(950)));           
        }
    }
}
