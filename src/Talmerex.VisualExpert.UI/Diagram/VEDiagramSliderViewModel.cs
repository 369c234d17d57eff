/*
 * Holds the zoom state bound to a diagram zoom slider: the zoom factor, its whole-number
 * percentage, and the slider's range and step sizes. Each setter with a backing field raises
 * PropertyChanged only when the value actually changes. Setting DiagramZoomFactor also pushes a
 * rounded percentage into DiagramZoomFactorPercentage, but the percentage never flows back into
 * the factor. OnDiagramZoomFactorChanged fires only when a caller invokes
 * RaiseDiagramZoomFactorChangedEvent.
 */
namespace Talmerex.VisualExpert.UI.Diagram
{
    using System;
    using System.Windows.Threading;
    using DevExpress.Diagram.Core;
    using Talmerex.VisualExpert.UI.ViewModels;

    public class VEDiagramSliderViewModel : ViewModelBase
    {

        #region Member Variables

        /// <summary>
        /// The factor and the percentage start in step at 1 and 100. Keep both defaults in step,
        /// because the percentage is refreshed only when the factor changes.
        /// </summary>
        private double diagramZoomFactor = 1; // 100%
        private double diagramZoomFactorPercentage = 100; // 100%

        private double diagramTickFrequency = 0.1;

        /// <summary>
        /// The slider range is 0.1 to 2 in factor units, with the tick spacing and both step sizes
        /// set to 0.1.
        /// </summary>
        private double diagramMaximumFrequency = 2; // 200%

        private double diagramMinimumFrequency = 0.1;// 10%

        private double diagramSmallChange = 0.1;

        private double diagramLargeChange = 0.1;

        private double diagramZoomPercentageMaxValue = 100;

#endregion

        #region Public Methods and Operators

        #region Events
        public event EventHandler OnDiagramZoomFactorChanged;
        #endregion

        #region "diagram"
        public double DiagramZoomFactor
        {
            get
            {
                return diagramZoomFactor;
            }
            set
            {
                // The comparison is exact. Going from 1.0 to 1.0000001 counts as a change and
                // notifies, but 100.00001 rounds back to 100, so the percentage itself does not
                // change or notify.
                if (diagramZoomFactor != value)
                {
                    diagramZoomFactor = value;
                    OnPropertyChanged("DiagramZoomFactor");
                    // A factor of 1.25 gives 125. A factor of 0.125 gives 12.5, which Math.Round
                    // turns into 12 because by default it rounds a midpoint to the even number.
                    DiagramZoomFactorPercentage = ConvertToPercentage(diagramZoomFactor);
                }
            }
        }

      
        public double DiagramZoomFactorPercentage
        {
            get
            {
                return diagramZoomFactorPercentage;
            }
            set
            {
                // Setting the percentage directly changes only this property; DiagramZoomFactor
                // keeps its old value.
                if (diagramZoomFactorPercentage != value)
                {
                    diagramZoomFactorPercentage = value;
                                       
                    OnPropertyChanged("DiagramZoomFactorPercentage");
                }
            }
        }
        
        public double DiagramTickFrequency
        {
            get
            {
                return diagramTickFrequency;
            }
            set
            {
                if (diagramTickFrequency != value)
                {
                    diagramTickFrequency = value;
                    OnPropertyChanged("DiagramTickFrequency");
                }
            }
        }

        public double DiagramMaximumFrequency
        {
            get
            {
                return diagramMaximumFrequency;
            }
            set
            {
                if (diagramMaximumFrequency != value)
                {
                    diagramMaximumFrequency = value;
                    OnPropertyChanged("DiagramMaximumFrequency");
                }
            }
        }

        public double DiagramMinimumFrequency
        {
            get
            {
                return diagramMinimumFrequency;
            }
            set
            {
                if (diagramMinimumFrequency != value)
                {
                    diagramMinimumFrequency = value;
                    OnPropertyChanged("DiagramMinimumFrequency");
                }
            }
        }

        public double DiagramSmallChange
        {
            get
            {
                return diagramSmallChange;
            }
            set
            {
                if (diagramSmallChange != value)
                {
                    diagramSmallChange = value;
                    OnPropertyChanged("DiagramSmallChange");
                }
            }
        }

        public double DiagramLargeChange
        {
            get
            {
                return diagramLargeChange;
            }
            set
            {
                if (diagramLargeChange != value)
                {
                    diagramLargeChange = value;
                    OnPropertyChanged("DiagramLargeChange");
                }
            }
        }

        /// <summary>
        /// These auto-properties raise no PropertyChanged, so bindings will not see later
        /// assignments. The constructor sets them to 1 and 200.
        /// </summary>
        public double ZoomPercentageRatio { get; set; }

        public double ZoomPercentageMaximum { get; set; }

        public double DiagramZoomPercentageMaxValue
        {
            get
            {
                return diagramZoomPercentageMaxValue;
            }
            set
            {
                if (diagramZoomPercentageMaxValue != value)
                {
                    diagramZoomPercentageMaxValue = value;

                    OnPropertyChanged("DiagramZoomPercentageMaxValue");
                }
            }
        }



        #endregion



        #endregion

        public VEDiagramSliderViewModel()
        {
            ZoomPercentageRatio = 1;
            ZoomPercentageMaximum = 200;
        }


        #region methods
        /// <summary>
        /// Raises the zoom-changed event for any subscribers; with none attached, the null check
        /// makes this call do nothing.
        /// </summary>
        public void RaiseDiagramZoomFactorChangedEvent(EventArgs e)
        {
            if (OnDiagramZoomFactorChanged != null)
            {
                OnDiagramZoomFactorChanged(this, e);
            }
        }
        /// <summary>
        /// Multiplies by 100 and rounds to a whole number, so 0.456 gives 46.
        /// </summary>
        private double ConvertToPercentage(double diagramZoomFactor)
        {
            try{
                  return Math.Round(diagramZoomFactor * 100);
            }
            catch{}

            return 100;
        }

        #endregion
    }
}
