/*
 * Carries a single integer percentage, passed on unchanged, from a handler's ProgressChanged event
 * to the progress display.
 */
using System;

namespace MitaTo.MatClass.EldaData
{
    public class ProcessingProgressEventArgs: EventArgs
    {
        private int progressPercentage;
        public int ProgressPercentage { get { return progressPercentage; } }

        public ProcessingProgressEventArgs(int progressPercentage)
        {
            this.progressPercentage = progressPercentage;
        }
    }
}
