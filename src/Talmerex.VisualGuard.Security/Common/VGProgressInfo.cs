using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Text;

namespace Talmerex.VisualGuard.Security.Common
{
    /// <summary>
    /// Classe représentant les informations de progression d'une tache. 
    /// </summary>
    [Serializable()]
    public class VGProgressInfo : VGIProgress
    {
        #region Fields

        private volatile int _currentStep = 0;
        private volatile int _totalStep = 0;
        private volatile string _title = string.Empty;
        private volatile Stopwatch _stopwatch = new Stopwatch();

        // ETA indicatif, calculé sur une moyenne pondérée de la durée des pas.
        private int _lastStep = 0;
        private TimeSpan _lastElapsed = TimeSpan.Zero;
        private double _smoothedStepSeconds = 0;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructeur de la classe.
        /// </summary>
        public VGProgressInfo()
        {
        }

        /// <summary>
        /// Constructeur pour serialization.
        /// </summary>
        /// <param name="info">Objet de sérialisation.</param>
        /// <param name="context">Objet de sérialisation.</param>
        public VGProgressInfo(SerializationInfo info, StreamingContext context)
        {
            this.Title = info.GetString("Title");
            this.TotalStep = info.GetInt32("TotalStep");
            this.CurrentStep = info.GetInt32("CurrentStep");
        }

        /// <summary>
        /// Get informations to serialize the object.
        /// </summary>
        /// <param name="info">Serialization informations.</param>
        /// <param name="context">Serialization streaming context.</param>
        [System.Security.SecurityCritical]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Title", this.Title);
            info.AddValue("CurrentStep", this.CurrentStep);
            info.AddValue("TotalStep", this.TotalStep);
        }
        #endregion


        #region Properties

        /// <see cref="Talmerex.VisualGuard.Security.Common.VGIProgress.Title"/>
        public string Title
        {
            get { return _title; }
            set { _title = value; }            
        }

        /// <summary>
        /// Flag de paramétrage du titre pour affichage sur le tempe de traitement.
        /// </summary>
        public bool DisplayRemainingTime { get; set; }

        /// <see cref="Talmerex.VisualGuard.Security.Common.VGIProgress.TitleDisplay"/>
        public string TitleDisplay
        {
            get
            {
                try
                {
                    // Activer le temps de traitement si le nb d'étape est > à 1000
                    string lRemainingTime = string.Empty;
                    if (1000 < TotalStep || DisplayRemainingTime)
                    {
                        if (0 < CurrentStep && 0 < TotalStep)
                        {
                            lRemainingTime = "Left: ~ " + GetRemainingTime();
                        }
                    }

                    if (1000 < TotalStep || DisplayRemainingTime)
                        return string.Format("{0} ( {1} / {2} ) {3}", Title, CurrentStep, TotalStep, lRemainingTime);
                }
                catch (Exception e)
                {
                    VGTrace.TraceException(e);
                }

                return _title;
            }
        }


        /// <summary>
        /// Tempe de traitement restant exprimé en heures, minutes, secondes estimé selon nombre de step
        /// 1h54m, 14m35s, 32s (ou h/m/s) selon valeur.
        /// </summary>
        public string GetRemainingTime()
        {
            if (CurrentStep > 0 && TotalStep > 0)
            {
                // ETA = temps restant = nb de pas restants × temps moyen par pas
                TimeSpan elapsed = _stopwatch.Elapsed;

                //ETA lissée : (délai par pas entre les 2 derniers appels, moyenné exponentiellement - poids 20% sur l'instant présent)
                int currentStep = CurrentStep;
                if (_lastStep > 0 && currentStep > _lastStep) //(le temps de départ fausse le premier résultat)
                {
                    double instantSeconds = (elapsed - _lastElapsed).TotalSeconds / (currentStep - _lastStep);
                    if (_smoothedStepSeconds == 0) _smoothedStepSeconds = instantSeconds; //(valeur initiale)
                    else _smoothedStepSeconds = _smoothedStepSeconds * 0.8 + instantSeconds * 0.2;
                }
                if (currentStep != _lastStep)
                {
                    _lastStep = currentStep;
                    _lastElapsed = elapsed;
                }

                int remainingSteps = TotalStep - CurrentStep;

                TimeSpan remaining = TimeSpan.FromSeconds(_smoothedStepSeconds * remainingSteps);

                string formatted = FormatTime(remaining);

                //calcul de l'ETA : heure de fin estimée = maintenant + temps restant.
                DateTime eta = DateTime.Now.Add(remaining);

                string endTime = eta.ToString("HH:mm");

                return formatted + " (ETA " + endTime + ")";
            }
            else
                return string.Empty;
        }

        private static string FormatTime(TimeSpan time)
        {
            if (time.TotalHours >= 1)
                return string.Format("{0}h {1}m", (int)time.TotalHours, time.Minutes, time.Seconds);
            else if (time.TotalMinutes >= 1)
                return string.Format("{0}m {1}s", time.Minutes, time.Seconds);
            else
                return string.Format("{0}s", time.Seconds);
        }

        /// <see cref="Talmerex.VisualGuard.Security.Common.VGIProgress.CurrentStep"/>
        public int CurrentStep
        {
            get { return _currentStep; }
            set
            {
                if (value == 0)
                {
                    _stopwatch.Reset();
                }
                else if (value > 0 && !_stopwatch.IsRunning)
                {
                    _stopwatch.Start();
                }

                _currentStep = value;
            }
        }

        /// <see cref="Talmerex.VisualGuard.Security.Common.VGIProgress.TotalStep"/>
        public int TotalStep
        {
            get { return _totalStep; }
            set { _totalStep = value; }
        }

        #endregion

        #region Methods

        /// <see cref="Talmerex.VisualGuard.Security.Common.VGIProgress.Reset()"/>
        public void Reset()
        {
            _stopwatch.Reset();
            _lastStep = 0;
            _lastElapsed = TimeSpan.Zero;
            _smoothedStepSeconds = 0;

            CurrentStep = 0;
            TotalStep = 0;
            Title = string.Empty;
        }

        /// <see cref="Talmerex.VisualGuard.Security.Common.VGIProgress.Reset(System.String)"/>
        public void Reset(string title)
        {
            Reset();
            Title = title;
        }

        /// <see cref="Talmerex.VisualGuard.Security.Common.VGIProgress.SetIncrease"/>
        public void SetIncrease()
        {
            CurrentStep++;
        }

        /// <see cref="Talmerex.VisualGuard.Security.Common.VGIProgress.SetIncrease(System.String)"/>
        public void SetIncrease(string title)
        {
            CurrentStep++;
            Title = title;
        }

        /// <see cref="Talmerex.VisualGuard.Security.Common.VGIProgress.SetProgress(System.Int32)"/>
        public void SetProgress(int step)
        {
            SetProgress(step, -1, null);
        }

        /// <see cref="Talmerex.VisualGuard.Security.Common.VGIProgress.SetProgress(System.Int32,System.Int32)"/>
        public void SetProgress(int step, int totalStep)
        {
            SetProgress(step, totalStep, null);
        }

        /// <see cref="Talmerex.VisualGuard.Security.Common.VGIProgress.SetProgress(System.Int32,System.String)"/>
        public void SetProgress(int step, string title)
        {
            SetProgress(step, -1, title);
        }

        /// <see cref="Talmerex.VisualGuard.Security.Common.VGIProgress.SetProgress(System.Int32,System.Int32,System.String)"/>
        public void SetProgress(int step, int totalStep, string title)
        {
            if (totalStep > 0)
            {
                TotalStep = totalStep;
            }

            if (TotalStep < step)
            {
                step = TotalStep;
            }

            CurrentStep = step;

            if (!String.IsNullOrEmpty(title))
            {
                Title = title;
            }
        }
        #endregion
    }
}
