/*
 * Extension methods that move an IVEProgress forward. The SetIncrease overloads bump CurrentStep
 * and never check it against TotalStep. Every SetProgress overload ends in the four-argument form,
 * passing -1 for a missing total and null for a missing title so those values are left as they
 * are.
 */
namespace Talmerex.VisualExpert.Common
{
    public static class IVEProgressReporterHelper
    {
        public static void SetIncrease(this IVEProgress progress)
        {
            progress.CurrentStep++;
        }
        public static void SetIncrease(this IVEProgress progress, int noOfSteps)
        {
            progress.CurrentStep += noOfSteps;
        }

        public static void SetIncrease(this IVEProgress progress, string title)
        {
            progress.CurrentStep++;
            progress.Title = title;
        }

        public static void SetProgress( this IVEProgress progress, int step)
        {
            progress.SetProgress(step, -1, null);
        }

        public static void SetProgress( this IVEProgress progress, int step, int totalStep)
        {
            progress.SetProgress(step, totalStep, null);
        }

        public static void SetProgress( this IVEProgress progress, int step, string title)
        {
            progress.SetProgress(step, -1, title);
        }

        public static void SetProgress( this IVEProgress progress, int step, int totalStep, string title)
        {
            // A total of zero or less, including the -1 the shorter overloads pass, keeps the
            // existing TotalStep.
            if (0 < totalStep)
            {
                progress.TotalStep = totalStep;
            }
            // The step is capped at the total in force after the line above: with TotalStep 10,
            // SetProgress(15) stores 10.
            if (progress.TotalStep < step)
            {
                step = progress.TotalStep;
            }
            progress.CurrentStep = step;
            if (!string.IsNullOrEmpty(title))
            {
                progress.Title = title;
            }
        }
    }
}
